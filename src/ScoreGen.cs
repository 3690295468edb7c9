/*
 * A pickup: when a Player-tagged collider enters its trigger, it destroys itself and asks the
 * ScoreManager object to add points.
 */
using UnityEngine;

public class ScoreGen : MonoBehaviour {
	
	private int score;
	private GameObject manager;

	// Use this for initialization
	void Start () {
		manager = GameObject.Find("ScoreManager");
	}
	
	void OnTriggerEnter2D (Collider2D otherCollision) {
		if (otherCollision.gameObject.tag == "Player") {
			Destroy (gameObject);
			manager.SendMessage ("ScoreCount");
		}
	}
}
