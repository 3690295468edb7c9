using UnityEngine;

public class exitgame : MonoBehaviour {

    /// <summary>
    /// This script will help you to quit your game when you play it.
    /// </summary>

    public void ExitGame()
    {

        // Only true during the frame Escape went down; otherwise nothing happens.
        if (Input.GetKeyDown(KeyCode.Escape))
        {

            Application.Quit();

            Debug.Log("Quited");

        }

    }

}
