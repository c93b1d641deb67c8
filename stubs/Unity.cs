// Stand-ins for Unity, Mad Level Manager and the road marker: only what the scripts call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public string name;
		protected static List<Component> scene = new();
		public static Object Instantiate(Object original) => (Object)original.MemberwiseClone();
		public static Object FindObjectOfType(Type type) => scene.Find(type.IsInstanceOfType);
	}
	public class GameObject : Object {
		public GameObject() { AddComponent<Transform>(); }
		public T AddComponent<T>() where T : Component, new() { T component = new T { gameObject = this }; scene.Add(component); return component; }
		public T GetComponent<T>() where T : Component => scene.Find(component => component is T && component.gameObject == this) as T;
	}
	public class Component : Object {
		public GameObject gameObject;
		public Transform transform => gameObject.GetComponent<Transform>();
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
		/// <summary>
		/// Invokes only this component's own non-public method and throws if it is absent; Unity's
		/// SendMessage goes to every MonoBehaviour on the GameObject.
		/// </summary>
		public void SendMessage(string method) => GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
	}
	public class Transform : Component { public Transform parent; }
	public class MonoBehaviour : Component { }
	public class MeshRenderer : Component { public Material sharedMaterial; }
	public class Material : Object { public Color color; }
	public struct Color { public float a; }
	/// <summary>
	/// Always gives a new Material named by the path; Unity returns null when no asset exists
	/// there.
	/// </summary>
	public static class Resources { public static Object Load(string path, Type type) => new Material { name = path }; }
}

namespace MadLevelManager {
	public class MadLevelLoadingScreen : UnityEngine.MonoBehaviour { public float progress; }
	public class MadSprite : UnityEngine.MonoBehaviour { public float fillValue; }
}

public class MarkerScript : UnityEngine.MonoBehaviour { public ObjectScript objectScript; }
public class ObjectScript { public int materialType; public float surfaceOpacity; }
