using UnityEngine;

public class MenuHelper : MonoBehaviour {

	public GameObject Widgets; //Save Objects so script can disable/enable them
	 


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Widgets must be assigned in the Inspector, or this throws.
	/// </summary>
	public void Disable(){
		Widgets.SetActive (false);
	}
	
	
}
