/*
 * On enable, raises the saved "levels" count to Level_selection.levelselected + 1; it never lowers
 * it.
 */
using UnityEngine;
using admob;

public class LevelLock : MonoBehaviour {
	

	void OnEnable()
    {
		if (PlayerPrefs.GetInt ("levels") < Level_selection.levelselected+1) 
		{

			PlayerPrefs.SetInt ("levels", Level_selection.levelselected + 1);
			

		}

    }
    void OnDisable()
    {
    } 
}
