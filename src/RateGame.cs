/*
 * Opens the game's Google Play store page through Application.OpenURL when called.
 */
using UnityEngine;

public class RateGame : MonoBehaviour {



	public void loadandrate () {
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.example.supershadows");
	}
}
