// Stands in for the Unity engine: the part of its API that src/ calls.
using System.Numerics;
using System.Reflection;

namespace UnityEngine;

public static class Time {
	// The stand-in plays 60 frames a second.
	public static float smoothDeltaTime = 1 / 60f;
}

public static class Application {
	public static string loadedLevelName;
	public static void LoadLevel (string name) => loadedLevelName = name;
}

public class GameObject {
	public static List<GameObject> scene = new ();
	public string name;
	public Transform transform = new ();
	public Component[] components;

	public GameObject (string name, params Component[] components) {
		this.name = name;
		this.components = components;
		foreach (var component in components)
			component.gameObject = this;
	}

	public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
	// The object itself: the start makes no children.
	public T GetComponentInChildren<T> () => GetComponent<T> ();
	public static GameObject Find (string name) => scene.Find (o => o.name == name);

	/// <summary>
	/// This stub reaches only non-public instance methods, unlike Unity, which also calls public
	/// ones.
	/// </summary>
	public void SendMessage (string message, params object[] args) {
		foreach (var component in components)
			component.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (component, args);
	}
}

public class Transform {
	public Vector3 position;
	public Vector3 forward = Vector3.UnitZ;
	// The stand-in holds a rotation as the way it faces.
	public Vector3 rotation => forward;
	public void LookAt (Transform target) => forward = Vector3.Normalize (target.position - position);
}

public class Component {
	public GameObject gameObject;
	public T GetComponent<T> () => gameObject.GetComponent<T> ();

	/// <summary>
	/// This stub returns nothing, unlike Unity's Instantiate, which returns the copy.
	/// </summary>
	public static void Instantiate (GameObject original, Vector3 position, Vector3 rotation) {
		var components = original.components.Select (c => (Component) c.MemberwiseClone ()).ToArray ();
		GameObject.scene.Add (new GameObject (original.name, components) { transform = { position = position, forward = rotation } });
	}
}

public class MonoBehaviour : Component {}
public class Collider : Component {}

public class TextMesh : Component {
	public string text;
}

public class AudioSource : Component {
	public bool isPlaying;
	public void Play () => isPlaying = true;
}
