/*
 * Shows the running score and a banner ad, then leaves the scene when the round ends. Start finds
 * the ad manager and score text by object name and creates the banner. Update then checks for the
 * end every frame.
 */
using UnityEngine;
using System.Collections;

public class AdsController : MonoBehaviour {
	private AdMobUIManager adMobUIManager;
	private GUIText scores;
	// Use this for initialization
	void Start () {
		this.adMobUIManager = GameObject.Find ("AdMobUIManager").GetComponent<AdMobUIManager> ();
		this.scores = GameObject.Find ("Scores").GetComponent<GUIText> ();

		adMobUIManager.Init ();
	
		adMobUIManager.CreateSmallbanner2 ();
	}
	
	// Update is called once per frame
	void Update () {
		scores.text = ZombieController.score.ToString() + "/10";
		// GameObject.Find returns null once no active object named Zombie remains, so the round
		// ends on ten catches or an empty field.
		if ((scores.text == "10/10") || (GameObject.Find ("Zombie") == null))
		{
			adMobUIManager.OnGameOver ();
			Application.LoadLevel (2);
		}
	}

	IEnumerator WaitForSomeTimes2()
	{
		yield return new WaitForSeconds (2f);
	}
}
