/*
 * Opens the Google Play leaderboards screen when ShowUI is called.
 */
using UnityEngine;

 

public class ShowLB : MonoBehaviour {

    
	public void ShowUI () {

		SA_Singleton<GooglePlayManager>.instance.ShowLeaderBoardsUI ();
      
        Debug.Log("Shown");
    }
}
