/*
 * Gives this surface its own material copy, opaque or alpha by the parent marker's type, with
 * alpha taken from the parent's surface opacity.
 */
using UnityEngine;

public class SurfaceScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Material newMaterial;
		// A material type of 0 selects the plain material; any other value selects the alpha one.
		if(transform.parent.GetComponent<MarkerScript>().objectScript.materialType == 0){
			// Instantiate copies the loaded asset, so the colour change below leaves the shared
			// resource untouched.
			newMaterial = Instantiate(Resources.Load("surfaceMaterial", typeof(Material)))as Material;	
		}else{
			newMaterial = Instantiate(Resources.Load("surfaceAlphaMaterial", typeof(Material)))as Material;		
		}
		// Color is a struct, so it is edited as a copy and assigned back.
		Color _newColor = newMaterial.color;
		_newColor.a = transform.parent.GetComponent<MarkerScript>().objectScript.surfaceOpacity;
		newMaterial.color = _newColor;
		gameObject.GetComponent<MeshRenderer>().sharedMaterial = newMaterial;
	}
}
