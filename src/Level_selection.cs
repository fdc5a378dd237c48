/*
 * Handles the level select screen. Each levelN method shows ads, loads scene 3 and records N in
 * the static levelselected, which LevelLock later reads to unlock the next level. back shows a
 * loading panel, waits, shows an interstitial and returns to scene 1. Two methods switch between
 * the two pages of level buttons. Every level loads the same scene index, so levelselected is the
 * only thing that tells levels apart.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SceneManagement;
using admob;

public class Level_selection : MonoBehaviour {

    /// <summary>
    /// Static so it survives the scene load that the level methods start; it holds 1 to 20 once a
    /// level button has been pressed, and 0 before that.
    /// </summary>
    public static int levelselected;
    public GameObject levelPanel1, levelPanel2, LoadingPanel;


	void Start () {
        // Resets time scale so back's waits are not stretched by a slowed previous scene.
        Time.timeScale = 1;
        // Hidden at start so that it appears only when back begins its wait.
        LoadingPanel.SetActive(false);
        // //for banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        admob.Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.SmartBanner, admob.AdPosition.BOTTOM_CENTER, 0, "defaultBanner");

        //for interstitial
        admob.Admob.Instance().loadInterstitial();
	}

	// Update is called once per frame
	void Update () {

	
	}

  public  void back()
    {
        StartCoroutine(ShowBack());

    }
    /// <summary>
    /// The loading panel covers the screen for about 3 seconds before the interstitial, then 1 more
    /// second passes before scene 1 loads.
    /// </summary>
    IEnumerator ShowBack()
    {
        LoadingPanel.SetActive(true);
        yield return new WaitForSeconds(3f);
        admob.Admob.Instance().showInterstitial();
        yield return new WaitForSeconds(1f);
        Application.LoadLevel(1);

    }

    /// <summary>
    /// levelselection2 shows the second page of buttons and this method returns to the first; after
    /// either call, exactly one of the two panels is active.
    /// </summary>
    public void levelselection1back()
    {
        levelPanel2.SetActive(false);
        levelPanel1.SetActive(true);
    }

    public void levelselection2()
    {
        levelPanel2.SetActive(true);
        levelPanel1.SetActive(false);

    }

    /// <summary>
    /// Swaps the banner for a 300 by 250 box at the top left and shows the interstitial loaded in
    /// Start, just before a level's scene is requested.
    /// </summary>
    void LoadAdsHere()
    {
        admob.Admob.Instance().removeBanner("defaultBanner");
        admob.Admob.Instance().showBannerRelative(new AdSize(300, 250), AdPosition.TOP_LEFT, 0, "defaultBanner");
        admob.Admob.Instance().showInterstitial();

    }


    public void level1()
    {
        LoadAdsHere();
        // The assignment after LoadLevel still runs in this call, and because levelselected is
        // static it keeps its value in the next scene.
        Application.LoadLevel(3);

        levelselected = 1;
    }
    public void level2()
    {
        LoadAdsHere();
         Application.LoadLevel(3);
        levelselected = 2;
    }
    public void level3()
    {
        LoadAdsHere();
        Application.LoadLevel(3);

        levelselected = 3;
    }
    public void level4()
    {
        LoadAdsHere();
          Application.LoadLevel(3);

        levelselected = 4;
    }
    public void level5()
    {
        LoadAdsHere();
         Application.LoadLevel(3);
        levelselected = 5;
    }
    public void level6()
    {
        LoadAdsHere();
         Application.LoadLevel(3);
        levelselected = 6;
    }
    public void level7()
    {
        LoadAdsHere();
         Application.LoadLevel(3);

        levelselected = 7;
    }
    public void level8()
    {
        LoadAdsHere();
          Application.LoadLevel(3);
        levelselected = 8;
    }
    public void level9()
    {
        LoadAdsHere();
         Application.LoadLevel(3);
        levelselected = 9;
    }
    public void level10()
    {
        LoadAdsHere();
         Application.LoadLevel(3);
        levelselected = 10;
    }
    public void leve11()
    {
        LoadAdsHere();
         Application.LoadLevel(3);
        levelselected = 11;
    }
    public void level12()
    {
        LoadAdsHere();
          Application.LoadLevel(3);
     levelselected = 12;
    }

    public void level13()
    {
         LoadAdsHere();
        Application.LoadLevel(3);

        levelselected = 13;
    }
    public void level14()
    {
        LoadAdsHere();
         Application.LoadLevel(3);

        levelselected = 14;
    }
    public void level15()
    {
        LoadAdsHere();
        Application.LoadLevel(3);
        levelselected = 15;
    }
    public void level16()
    {
        LoadAdsHere();
         Application.LoadLevel(3);
        levelselected = 16;
    }
    public void level17()
    {
        LoadAdsHere();
         Application.LoadLevel(3);
        levelselected = 17;
    }
    public void level18()
    {
        LoadAdsHere();
         Application.LoadLevel(3);
        levelselected = 18;
    }
    public void level19()
    {
      LoadAdsHere();
        Application.LoadLevel(3);

        levelselected = 19;
    }
    public void level20()
    {
        LoadAdsHere();
         Application.LoadLevel(3);
       levelselected = 20;
    }

}
