// A plain stand-in for the Unity engine, the host that loads the scripts: only the members they call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {
		internal bool kept;

		public static void DestroyObject (Object obj) {
			GameObject.scene.Remove ((GameObject)obj);
		}

		public static void DontDestroyOnLoad (Object target) {
			target.kept = true;
		}
	}

	public class GameObject : Object {
		internal static List<GameObject> scene = new List<GameObject> (); //live objects
		internal Transform transform;
		List<MonoBehaviour> scripts = new List<MonoBehaviour> ();
		public string name;
		public string tag;
		public bool activeSelf = true;

		public GameObject (string name) {
			this.name = name;
			transform = new Transform ();
			transform.gameObject = this;
			scene.Add (this);
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		/// <summary>
		/// A tag that is not defined gives null in this stub, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag (string tag) {
			return scene.Find (o => o.activeSelf && o.tag == tag);
		}

		public T AddComponent<T> () where T : MonoBehaviour, new () {
			T script = new T ();
			script.gameObject = this;
			scripts.Add (script);
			Call (script, "Awake");
			return script;
		}

		public void SendMessage (string methodName) {
			foreach (MonoBehaviour script in scripts)
				Call (script, methodName);
		}

		static void Call (MonoBehaviour script, string methodName) {
			MethodInfo method = script.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				method.Invoke (script, null);
		}
	}

	public class Component : Object {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
	}

	public class Transform : Component {
	}

	public class MonoBehaviour : Component {
	}

	public static class Application {
		public static string loadedLevelName;
		public static bool quitAsked;

		//a scene change: every object not kept goes
		public static void LoadLevel (string name) {
			loadedLevelName = name;
			GameObject.scene.RemoveAll (o => !o.kept);
		}

		/// <summary>
		/// Only sets a flag for the callers to read, while Unity's Quit closes the running player.
		/// </summary>
		public static void Quit () {
			quitAsked = true;
		}
	}

	public static class Time {
		public static float timeScale = 1;
	}
}
