/*
 * Drives the game scripts on the UnityEngine classes under xunit. Each test sets the static engine
 * and DataDontDestroy fields, runs the loading scene or a button method, and checks the loaded
 * scene name, which objects are active and which tags can still be found. Dispose runs after every
 * test and resets that static state.
 */
using UnityEngine;
using Xunit;

// The engine's state is static: one class, so xunit runs these one at a time.
public class ScriptTests : System.IDisposable {

	public void Dispose () {
		// Drops every object that is not kept and leaves the loaded name null, which
		// OtherRaceTypeLoadsNoScene relies on.
		Application.LoadLevel (null);
		Application.loadedLevelName = null;
		Application.quitAsked = false;
		Time.timeScale = 1;
		// Tests that don't set these fields use these values, so the tutorial theory runs with
		// tutorial true.
		DataDontDestroy.tipocarrera = 1;
		DataDontDestroy.tutorial = true;
		DataDontDestroy.tracktoload = 1;
		DataDontDestroy.LeveltoKeep = null;
	}

	static GameObject Tagged (string tag) {
		GameObject obj = new GameObject (tag);
		obj.tag = tag;
		return obj;
	}

	//the loading scene, as the engine starts it
	static void Load () {
		new GameObject ("Loading").AddComponent<loadingscene> ().gameObject.SendMessage ("Start");
	}

	[Fact]
	public void SingleRaceLoadsTheTrack () {
		Object.DontDestroyOnLoad (Tagged ("MenuAudio"));
		GameObject level = new GameObject ("Level");
		level.SetActive (false);
		DataDontDestroy.LeveltoKeep = level;
		DataDontDestroy.tutorial = false;
		DataDontDestroy.tracktoload = 3;
		// Zero, so the last check shows that the load set the time scale back to 1.
		Time.timeScale = 0;
		Load ();
		Assert.Equal ("track3", Application.loadedLevelName);
		Assert.True (level.activeSelf);
		Assert.Null (GameObject.FindGameObjectWithTag ("MenuAudio"));
		Assert.Equal (1, Time.timeScale);
	}

	[Theory]
	[InlineData (1, "SingleLevelLoad", "ChampionLevelLoad")]
	[InlineData (2, "ChampionLevelLoad", "SingleLevelLoad")]
	public void TutorialHidesTheScreenOfItsRaceType (int tipocarrera, string hidden, string shown) {
		GameObject hiddenScreen = Tagged (hidden), shownScreen = Tagged (shown);
		DataDontDestroy.tipocarrera = tipocarrera;
		Load ();
		Assert.Equal ("tutorial", Application.loadedLevelName);
		Assert.False (hiddenScreen.activeSelf);
		Assert.True (shownScreen.activeSelf);
	}

	[Fact]
	public void OtherRaceTypeLoadsNoScene () {
		DataDontDestroy.tipocarrera = 3;
		Load ();
		Assert.Null (Application.loadedLevelName);
	}

	[Fact]
	public void ChangeModeReturnsToTheModeMenuAndExitGameQuits () {
		changemode mode = new GameObject ("Buttons").AddComponent<changemode> ();
		// A new object starts active, so the check below shows that ChangeMode hid it.
		mode.MyLevelLoaded = new GameObject ("Level");
		mode.ChangeMode ();
		Assert.False (mode.MyLevelLoaded.activeSelf);
		Assert.Equal ("selecttype", Application.loadedLevelName);
		mode.ExitGame ();
		Assert.True (Application.quitAsked);
	}

	[Fact]
	public void DisableHidesTheWidgets () {
		MenuHelper menu = new GameObject ("Menu").AddComponent<MenuHelper> ();
		menu.Widgets = new GameObject ("Widgets");
		menu.Disable ();
		Assert.False (menu.Widgets.activeSelf);
	}

	[Fact]
	public void DataDontDestroyKeepsItsObjectThroughALoad () {
		GameObject data = Tagged ("Data"), other = Tagged ("Other");
		data.AddComponent<DataDontDestroy> ();
		Application.LoadLevel ("track1");
		Assert.Same (data, GameObject.FindGameObjectWithTag ("Data"));
		Assert.Null (GameObject.FindGameObjectWithTag ("Other"));
		// The data object was kept, so the LoadLevel call in Dispose would leave it. It is removed
		// here so it does not stay in the static scene list for later tests.
		Object.DestroyObject (data);
	}
}
