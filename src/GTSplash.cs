/*
 * Waits two seconds after starting, then loads the "Menus" scene.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class GTSplash : MonoBehaviour {

	void Start () {
        // Started by name as a string, so renaming the coroutine breaks this silently.
        StartCoroutine ("loadFirstScene");

	}


    IEnumerator loadFirstScene () {

        yield return new WaitForSeconds (2);
        SceneManager.LoadScene ("Menus");

    }
}
