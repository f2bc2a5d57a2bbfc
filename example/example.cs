// The start: plays the engine's part, and the player's, for the scripts, on the stand-in in stubs/UnityEngine.
// Usage: example <race type> <tutorial true|false> <track>
using System;
using UnityEngine;
using Object = UnityEngine.Object;

public class example {

	static string Shows (GameObject obj) {
		return obj.activeSelf ? "shows" : "hidden";
	}

	/// <summary>
	/// Names and tags the object with the same string, so FindGameObjectWithTag, which matches tags
	/// among active objects, can find it.
	/// </summary>
	static GameObject Tagged (string tag) {
		GameObject obj = new GameObject (tag);
		obj.tag = tag;
		return obj;
	}

	static void Main (string[] args) {
		//menu scene
		new GameObject ("Data").AddComponent<DataDontDestroy> ();
		// Kept, so the LoadLevel call below leaves the menu audio in the scene for the loading
		// script to look for.
		Object.DontDestroyOnLoad (Tagged ("MenuAudio"));
		GameObject level = new GameObject ("Level");
		Object.DontDestroyOnLoad (level);
		// Starts hidden, so the printout can show whether loading turns it on.
		level.SetActive (false);
		DataDontDestroy.LeveltoKeep = level;
		// A missing argument throws IndexOutOfRangeException and one that is not a number throws
		// FormatException, before any scene runs.
		DataDontDestroy.tipocarrera = int.Parse (args[0]);
		DataDontDestroy.tutorial = bool.Parse (args[1]);
		DataDontDestroy.tracktoload = int.Parse (args[2]);

		//loading scene
		Application.LoadLevel ("loading");
		// Made after the switch to the loading scene, because that switch removes every object
		// that is not kept.
		GameObject single = Tagged ("SingleLevelLoad"), champion = Tagged ("ChampionLevelLoad");
		// Start is sent by hand, because AddComponent here calls only Awake.
		new GameObject ("Loading").AddComponent<loadingscene> ().gameObject.SendMessage ("Start");
		string loaded = Application.loadedLevelName;
		// If the loading script loaded nothing, the name is still "loading" from the LoadLevel
		// call above.
		Console.WriteLine ("loaded: " + (loaded == "loading" ? "no scene" : loaded));
		Console.WriteLine ("menu audio: " + (GameObject.FindGameObjectWithTag ("MenuAudio") == null ? "gone" : "still there"));
		Console.WriteLine ("level screen " + Shows (level) + ", single race screen " + Shows (single) + ", championship screen " + Shows (champion));

		//the scene loaded: its buttons
		changemode mode = new GameObject ("Buttons").AddComponent<changemode> ();
		mode.MyLevelLoaded = level;
		mode.ChangeMode ();
		Console.WriteLine ("ChangeMode: loaded " + Application.loadedLevelName + ", level screen " + Shows (level));
		GameObject menu = new GameObject ("Menu");
		MenuHelper helper = menu.AddComponent<MenuHelper> ();
		helper.Widgets = new GameObject ("Widgets");
		helper.Disable ();
		Console.WriteLine ("Disable: widgets " + Shows (helper.Widgets));
		menu.AddComponent<changemode> ().ExitGame ();
		Console.WriteLine ("ExitGame: quit " + (Application.quitAsked ? "asked for" : "not asked for"));
	}
}
