/*
 * Starts two coroutines together when the scene begins: after three seconds the loading text
 * shows, and after seven seconds the "Super Shadow" scene loads.
 */
using UnityEngine;
using System.Collections;

public class managerScript : MonoBehaviour {

    public GameObject LoadingText;

    private void Start()
    {

        StartCoroutine(Loading());
        StartCoroutine(ChangeScene());


    }




    private IEnumerator Loading()
    {

        yield return new WaitForSeconds(3f);

        LoadingText.SetActive(true);

    }



    private IEnumerator ChangeScene()
    {

        // Both waits count from Start, so the text is visible four seconds before the switch.
        yield return new WaitForSeconds(7f);

        Loadscene();

    }



    private void Loadscene()
    {

        Application.LoadLevel("Super Shadow");


    }

}
