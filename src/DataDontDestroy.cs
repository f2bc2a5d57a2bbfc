using UnityEngine;

/// <summary>
/// Static fields outlive scene loads by themselves; Awake also keeps this GameObject alive.
/// </summary>
public class DataDontDestroy : MonoBehaviour {

	/// <summary>
	/// Only 1 and 2 are acted on by loadingscene.
	/// </summary>
	public static int tipocarrera =1; //sets race type to 1=single 2=championship
	public static int Championshipcounter = 1; //set the championship round
	public static int championshipresult; 
	/// <summary>
	/// Appended to "track" for the scene name, e.g. 3 loads "track3".
	/// </summary>
	public static int tracktoload =1;
	public static int danno; //how much damaged the car is
	public static bool tutorial = true; //tutorial level show when its true

	//score points
	public static int playerpoints; 
	public static int teampoints;

	//prefab level
	public static GameObject LeveltoKeep;

	//wallet coins
	public static int walletcoins;
	//cars prices, tracks and championship
	public static  int ChampionshipPrice = 4800;
	/// <summary>
	/// Prices double per tier: 300, 600, 1200, 2400, 4800.
	/// </summary>
	public static  int Car5Price = 300;	 
	public static  int Car6Price = 300;
	public static  int Car7Price = 600;
	public static  int Car8Price = 600;
	public static  int Car9Price = 1200;
	public static  int Car10Price = 1200;
	public static  int Car0Price = 2400;
	public static  int Car1Price = 2400;
	public static  int Car2Price = 4800;
	public static  int Car3Price = 4800;
	public static  int Track2Price =300; //money
	public static  int Track3Price =300;
	public static  int Track4Price =600;
	public static  int Track5Price =600;
	public static  int Track6Price =1200;
	public static  int Track7Price =2400;
	public static  int Track8Price =4800;

	void Awake () {
		DontDestroyOnLoad (transform.gameObject);
	}	

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
