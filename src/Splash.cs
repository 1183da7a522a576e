/*
 * Loads the Main scene in the background as soon as the splash starts, but holds its activation
 * until ShowScene is called. Change and Begin turn on splash objects.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Splash : MonoBehaviour
{
    private AsyncOperation async;
    public Transform homenagem;
    public Transform main;
    void Start()
    {
        StartCoroutine(Load());
    }

    IEnumerator Load()
    {
        async = SceneManager.LoadSceneAsync("Main");
        // Unity pauses such a load at 0.9 progress until this flag becomes true.
        async.allowSceneActivation = false;

        yield return async;
    }

    public void ShowScene()
    {
        async.allowSceneActivation = true;
    }

    public void Change()
    {
        homenagem.gameObject.SetActive(true);
        Camera.main.backgroundColor = Color.black;
    }

    public void Begin()
    {
        main.gameObject.SetActive(true);
    }


}
