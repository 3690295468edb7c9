/*
 * Quits the application only if called as mouse button 0 is released.
 */
using UnityEngine;

public class ExitGame : MonoBehaviour {

  public void QuitGame ()
    {
        if (Input.GetMouseButtonUp (0)) 
        {
        Application.Quit();
      }
    }
}
