/*
 * One second after this object starts, activates the Replay, flike and Quit objects so they appear
 * after a delay.
 */
using UnityEngine;
using System.Collections;

public class SpawnBut : MonoBehaviour {

public GameObject Replay;
public GameObject flike;
public GameObject Quit;

	// Use this for initialization
	void Start () {
		StartCoroutine (spawnButtons ());
	}

	IEnumerator spawnButtons(){
		yield return new WaitForSeconds(1);
		Replay.SetActive (true);
		flike.SetActive (true);
		Quit.SetActive (true);
	}

}
