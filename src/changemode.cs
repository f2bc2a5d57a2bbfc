using UnityEngine;

public class changemode : MonoBehaviour {

	public GameObject MyLevelLoaded;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Hides the kept level object before returning to the "selecttype" scene.
	/// </summary>
	public void ChangeMode (){
		MyLevelLoaded.SetActive (false);
		Application.LoadLevel("selecttype");
	}
	
	public void ExitGame (){
		Application.Quit(); //Exit the game
	}
}
