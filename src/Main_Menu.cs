/*
 * Runs the main menu. Start resets time, sets the default control choice, shows the menu after a
 * 2-second loading screen and puts up a banner. Update ties the global volume to the slider and
 * opens a quit prompt on Escape. Game_Play.Awake reads the static iscontrol1 and iscontrol2 set
 * here to choose RCC_Settings steering, and play loads scene 2.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using admob;
using UnityEngine.UI;



public class Main_Menu : MonoBehaviour
{

    public GameObject loading, controllerpanel;

    public GameObject mainmenu, quite;

    public Slider sounds;
    public static float mysound;

 
    public static bool iscontrol1;
    public static bool iscontrol2;

    public GameObject steeringButton, accelatorButton, steeringImg, accelatorImg;

    public GameObject LoadingPanel;

    public static int CheckTruckSeleted = 1;


	// Use this for initialization
	void Start () 
	{
        Time.timeScale = 1;
        iscontrol1 = false;
        // This default is applied each time the menu starts: iscontrol2 is true, which Game_Play
        // turns into useSteeringWheelForSteering = true.
        iscontrol2 = true;


		StartCoroutine (Loading ());

        sounds.value = sounds.maxValue;

        LoadingPanel.SetActive(false);
        admob.Admob.Instance().removeBanner("defaultBanner");
        admob.Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.SmartBanner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");


        CheckTruckSeleted = 1;




    }



	void Update ()
	{
        mysound = sounds.value;
    
        AudioListener.volume = mysound;


        // On Android the back button reports as KeyCode.Escape, so it also opens the quit prompt.
        if (Input.GetKeyDown (KeyCode.Escape)) 
		{
			quite.SetActive (true);
			mainmenu.SetActive (false);
		}
	}

	public void yes()
	{
		Application.Quit ();
	}
	public void no()
	{
		quite.SetActive (false);
		mainmenu.SetActive (true);
	}
	public void play()
	{
        LoadingPanel.SetActive(true);
 
        Application.LoadLevel(2);

    }
    public void RateUs()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.racer");

    }
    public void PrivacyLink()
    {

        Application.OpenURL("https://privacy.example/privacy-policy/");
    }

	 IEnumerator Loading()
	{
		yield return new WaitForSeconds (2f);
		loading.SetActive(false);
		mainmenu.SetActive (true);
	}

    /// <summary>
    /// The two control methods mirror each other: each sets one flag, clears the other, and swaps
    /// which of the two buttons and two images are active.
    /// </summary>
    public void accelatorMethod()
    {
        iscontrol1 = false;
        iscontrol2 = true;
        steeringButton.SetActive(true);
        accelatorButton.SetActive(false);
        steeringImg.SetActive(true);
        accelatorImg.SetActive(false);

    }
    public void steeringmethod()
    {
        iscontrol1 = true;
        iscontrol2 = false;
        steeringButton.SetActive(false);
        accelatorButton.SetActive(true);
        steeringImg.SetActive(false);
        accelatorImg.SetActive(true);
    }
    public void ok()
    {
        mainmenu.SetActive(true);
        controllerpanel.SetActive(false);
    }

}
