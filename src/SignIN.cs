/*
 * On start, connects to Google Play and logs either success or the failure code from the
 * connection result.
 */
using UnityEngine;

public class SignIN : MonoBehaviour {


	void ActionConnectionResultReceived(GooglePlayConnectionResult result) {
		if(result.IsSuccess) {
			Debug.Log("Connected!");
		} else {
			Debug.Log("Cnnection failed with code: " + result.code);
		}
	}

	void Start () {
		// The handler is attached before connect so it is in place when the result arrives.
		GooglePlayConnection.ActionConnectionResultReceived += ActionConnectionResultReceived;
		SA_Singleton<GooglePlayConnection>.instance.connect();
		
	}

	void OnDestroy () {
		// Detaching stops the static event from calling into this destroyed object.
		GooglePlayConnection.ActionConnectionResultReceived -= ActionConnectionResultReceived;
	}
	
	void Update () {
		
	}
}
