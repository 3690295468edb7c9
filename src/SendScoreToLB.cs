/*
 * Two seconds after start, submits the saved HighScore to a Google Play leaderboard, skipping it
 * when no positive score is stored.
 */
using UnityEngine;
using System.Collections;

public class SendScoreToLB : MonoBehaviour {

	// Use this for initialization
	void Start () {
		StartCoroutine (wait ());
	}
	

	void sendscoretoleaderboard () {
		if (PlayerPrefs.GetInt ("HighScore", 0) > 0) {
			SA_Singleton<GooglePlayManager>.instance.SubmitScoreById("LEADERBOARD_ID_PLACEHOLDER", PlayerPrefs.GetInt ("HighScore", 0));
			Debug.Log ("Score updated on LB");

		}
	}
	IEnumerator wait () {
		yield return new WaitForSeconds (2);
		sendscoretoleaderboard ();
	}
}
