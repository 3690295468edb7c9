using UnityEngine;
using UnityEngine.SceneManagement;




public class Loadmain : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// The scene name must match one listed in the build settings.
		Application.LoadLevel ("Super Shadow");
	}

}
