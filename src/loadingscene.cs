using UnityEngine;

/// <summary>
/// Chooses the next scene from DataDontDestroy: the tutorial while its flag is true, otherwise the
/// chosen track.
/// </summary>
public class loadingscene : MonoBehaviour {

	//level load objects
	private GameObject TutorialLevelLoad;
	private GameObject SingleLevelLoad;
	private GameObject ChampionLevelLoad;

	// Use this for initialization
	void Start () {
			//makes sure game cannot be slowed
		Time.timeScale =1;
		//Destroy menu audio
		GameObject tagobj = GameObject.FindGameObjectWithTag ("MenuAudio");
		// Menu audio may be absent; the null check skips destroying it.
		if (tagobj!=null){
			Object.DestroyObject(tagobj);//destroy menu audio
		}
		//check if its single race
		if (DataDontDestroy.tipocarrera == 1){
			if (DataDontDestroy.tutorial == false){
				//Check if there are any levels to keep loaded states laod to show that screens
				GameObject myobj = DataDontDestroy.LeveltoKeep;
				if (myobj!=null){
					myobj.SetActive(true);
				}
				Application.LoadLevel("track"+DataDontDestroy.tracktoload);
			} else
			{
				// Hides the tagged single-race loading screen before the tutorial loads.
				GameObject myobj2 = GameObject.FindGameObjectWithTag("SingleLevelLoad");
				if (myobj2!=null){
					myobj2.SetActive(false);
				}
				Application.LoadLevel("tutorial"); //if tutorial true then go to tutorial scene
			}
		}
		// Any other race type loads no scene.
		if (DataDontDestroy.tipocarrera == 2){
			if (DataDontDestroy.tutorial == false){
				//Check if there are any levels to keep loaded states laod to show that screens
				GameObject myobj = DataDontDestroy.LeveltoKeep;
				if (myobj!=null){
					myobj.SetActive(true);
				}
				Application.LoadLevel("track"+DataDontDestroy.tracktoload);
			} else
			{
				GameObject myobj2 = GameObject.FindGameObjectWithTag("ChampionLevelLoad");
				if (myobj2!=null){
					myobj2.SetActive(false);
				}
				Application.LoadLevel("tutorial");
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
