/*
 * Draws a title menu with Unity's immediate-mode GUI over a small banner ad. Start finds the ad
 * manager by object name and sets it up. OnGUI redraws the title and two buttons every frame:
 * Start calls OnGameOver before loading scene 1, and Exit quits.
 */
using UnityEngine;

public class UIController : MonoBehaviour {
	public GUIStyle titleStyle;
	public GUIStyle startStyle;
	public GUIStyle exitStyle;
	public static GUIStyle textStyle;

	private AdMobUIManager adMobUIManager;
	private GameObject adMobUIManagerObj;

	// Use this for initialization
	void Start () {
		this.adMobUIManagerObj = GameObject.Find ("AdMobUIManager");
		this.adMobUIManager = adMobUIManagerObj.GetComponent<AdMobUIManager> ();

		adMobUIManager.Init ();
		adMobUIManager.CreateSmallbanner ();
	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnGUI() {
		// On an 800x600 screen the title sits at (275,180), Start at (300,240) and Exit at
		// (300,300), each 60 pixels tall.
		GUI.Label (new Rect(Screen.width / 2 - 125, Screen.height / 2 - 60 - 60, 250, 60), string.Empty, this.titleStyle);
		if (GUI.Button (new Rect (Screen.width / 2 - 100, Screen.height / 2 - 60, 200, 60), string.Empty, this.startStyle)) {
			adMobUIManager.OnGameOver ();
			Application.LoadLevel(1);
		}
		if (GUI.Button (new Rect (Screen.width / 2 - 100, Screen.height / 2 - 60 + 60, 200, 60), string.Empty, this.exitStyle)) {
			Application.Quit();
		}
	}
}
