using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Splash: after ten seconds opens scene 1, the main menu.
/// </summary>
public class loadin : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Resets time scale so a slowed previous scene cannot stretch the wait.
        Time.timeScale = 1;
        StartCoroutine(loading());
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    IEnumerator loading()
    {
        yield return new WaitForSeconds(10f);
        Application.LoadLevel(1);
    }
}
