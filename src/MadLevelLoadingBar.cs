using UnityEngine;

public class MadLevelLoadingBar : MonoBehaviour {

private MadLevelManager.MadLevelLoadingScreen loadingScreen;
private MadLevelManager.MadSprite bar;

    /// <summary>
    /// On start we search unity for an object with a progress bar attached to it and assigns it a variable;
    /// </summary>
	void Start () {
		// This assumes the scene contains a loading screen; the search happens once, at start.
		loadingScreen = FindObjectOfType(typeof(MadLevelManager.MadLevelLoadingScreen)) as MadLevelManager.MadLevelLoadingScreen;  
		bar = GetComponent<MadLevelManager.MadSprite>();
	}

    /// <summary>
    /// During the update we change the progress bar fill level to match that loaded;
    /// </summary>
	void Update () {
		// The bar fill is copied from the loading screen's progress every frame, so it tracks
		// loading without a separate event.
		bar.fillValue = loadingScreen.progress; 
	}
}
