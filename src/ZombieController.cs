using UnityEngine;

public class ZombieController : MonoBehaviour {

	public GameObject explosionEffect;
	public static int score;
	private bool caught;

	// Use this for initialization
	void Start () {
		// Shared by every zombie; each one resets it to zero when it starts.
		score = 0;
	}

	// Update is called once per frame
	void Update () {
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player" && !caught) {
			caught = true;
			Instantiate(explosionEffect, transform.position, transform.rotation);
			Destroy(gameObject, 0.5f);

			score += 1;
		}
	}
}
