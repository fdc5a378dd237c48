using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Waits five seconds and then loads scene 4.
/// </summary>
public class Level_loading : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Resets time scale so the wait is not stretched by a slowed or paused previous scene.
        Time.timeScale = 1;
        StartCoroutine(loading());
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    IEnumerator loading()
    {
        yield return new WaitForSeconds(5f);
        Application.LoadLevel(4);
    }
}
