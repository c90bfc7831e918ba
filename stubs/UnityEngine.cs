// Stand-in for the Unity engine on an Android phone: only what src/ uses.
using System;

namespace UnityEngine {
	public enum KeyCode { None, Escape }
	public enum RuntimePlatform { Android }

	public struct Vector3 { public float x; }
	public struct Ray { public Vector3 origin; }
	public struct RaycastHit { public Collider collider; }

	public class GameObject {
		public bool activeSelf = true;
		public void SetActive (bool value) { activeSelf = value; }
	}

	public class Collider {
		public string name;
		public float x;
		public GameObject gameObject;
	}

	public class AudioClip { public string name; }
	public class AudioSource {
		public void PlayOneShot (AudioClip clip) { Debug.Log ("sound " + clip.name); }
	}

	public class Camera {
		public Ray ScreenPointToRay (Vector3 position) { return new Ray { origin = position }; }
	}

	public class MonoBehaviour {
		public AudioSource audio { get { return new AudioSource (); } }
		/// <summary>
		/// Builds a new T on each call, whereas Unity returns the component attached to the object,
		/// or null.
		/// </summary>
		public T GetComponent<T> () where T : new () { return new T (); }
	}

	public static class Physics {
		public static Collider[] colliders;
		public static bool Raycast (Ray ray, out RaycastHit hitInfo) {
			// Picks the first active collider whose span from x to x+100 holds the ray origin,
			// whereas Unity casts a 3D ray against physics colliders.
			hitInfo = new RaycastHit { collider = Array.Find (colliders, c => c.gameObject.activeSelf && ray.origin.x >= c.x && ray.origin.x < c.x + 100) };
			return hitInfo.collider != null;
		}
	}

	public static class Input {
		public static KeyCode keyDown;
		public static bool mouseButtonDown;
		public static Vector3 mousePosition;
		public static bool GetKeyDown (KeyCode key) { return key == keyDown; }
		public static bool GetMouseButtonDown (int button) { return button == 0 && mouseButtonDown; }
	}

	public static class Application {
		public static int loadedLevel;
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static void LoadLevel (int index) { loadedLevel = index; Debug.Log ("level " + index); }
		public static void OpenURL (string url) { Debug.Log ("open " + url); }
		public static void Quit () { Debug.Log ("quit"); }
	}

	public static class Debug {
		public static void Log (object message) { Console.WriteLine (message); }
	}

	public class AndroidJavaObject {
		protected string className;
		public AndroidJavaObject (string className) { this.className = className; }
		public void Call (string methodName) { Debug.Log ("java " + className + "." + methodName); }
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass (string className) : base (className) { }
		public T CallStatic<T> (string methodName) { Call (methodName); return (T)(object)new AndroidJavaObject (className); }
	}
}
