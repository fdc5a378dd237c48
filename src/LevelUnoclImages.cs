/*
 * Hides lock images for unlocked levels: with a saved "levels" value of 4, images 0, 1 and 2 are
 * hidden for levels 2 to 4.
 */
using UnityEngine;

public class LevelUnoclImages : MonoBehaviour {

	private int levels;
	public GameObject[]lockimages;

	void Start () 
	{
        levels = PlayerPrefs.GetInt("levels");

        levelUnlock();
	}

	// Update is called once per frame
	void Update () {
	
	}


    void levelUnlock()
    {
        for (int i = 2; i <= levels && i - 2 < lockimages.Length; i++)
        {
            lockimages[i-2].SetActive(false);
        }
    }

}
