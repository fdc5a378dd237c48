/*
 * Runs the in-game pause menu and ads. Awake turns Main_Menu's control choice into RCC_Settings
 * steering flags. Start starts the ad SDKs and resets the volume slider and time scale. Update
 * keeps the global volume equal to the slider. The public methods pause, resume, reload the
 * current scene, or load another scene by build index. Pausing sets Time.timeScale to 0, and that
 * global value stays in force across scene loads until something sets it back.
 */
using UnityEngine;
using UnityEngine.UI;
using admob;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class Game_Play : MonoBehaviour
{

    public GameObject controllerpanel;

    public GameObject setingbtton;
  public  GameObject pausepannel;
  public GameObject view;
  public GameObject settings_pannel;

    public GameObject Controllers;

  public static bool iscontrol1;
  public static bool iscontrol2;

    public GameObject steeringButton, accelatorButton, steeringImg, accelatorImg;

   public Slider sounds;
    public static float mysounds;

    void Awake()
    {


        // Reads Main_Menu's static flags, not the iscontrol1 and iscontrol2 declared in this
        // class; if both are false, the RCC_Settings values stay as they were.
        if (Main_Menu.iscontrol1)
        {
            print("bool " + Main_Menu.iscontrol2);
            RCC_Settings.instance.useAccelerometerForSteering = false;
            RCC_Settings.instance.useSteeringWheelForSteering = false;
           
        }

        if (Main_Menu.iscontrol2)
        {
            RCC_Settings.instance.useSteeringWheelForSteering = true;

            RCC_Settings.instance.useAccelerometerForSteering = false;

        }

     
    }
     void Start()
    {
        // for banner
        admob.Admob.Instance().removeBanner("defaultBanner");
        admob.Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
        admob.Admob.Instance().showBannerRelative(admob.AdSize.Banner, admob.AdPosition.TOP_LEFT, 0, "defaultBanner");
      

        // for interstitial
        admob.Admob.Instance().loadInterstitial();



        // for unity add
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");

        //for applvoin
        AppLovin.SetSdkKey("YOUR_APPLOVIN_SDK_KEY");
        AppLovin.InitializeSdk();
        AppLovin.PreloadInterstitial();


        //for heyzap
        Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
        Heyzap.HZInterstitialAd.Fetch();


        // for slider
        sounds.value = sounds.maxValue;


        // Restores normal speed in case a pause or the slowed end-of-level state carried over from
        // an earlier scene.
        Time.timeScale = 1;

    }

	// Update is called once per frame
	void Update () 
	{
        mysounds = sounds.value;
       
        // AudioListener.volume is global, so once this scene runs, this slider overrides the
        // volume set by Main_Menu's slider.
        AudioListener.volume = mysounds;


    }

    public void pause()
    {
        Time.timeScale = 0;
        admob.Admob.Instance().removeBanner("defaultBanner");
        admob.Admob.Instance().showBannerRelative(AdSize.SmartBanner, AdPosition.TOP_CENTER, 0, "defaultBanner");
        // Shows at most one full-screen ad, trying Unity Ads, then a preloaded AppLovin video,
        // then a Heyzap interstitial, then a Heyzap video; AppLovin is preloaded again after
        // showing.
        if (Advertisement.IsReady())
        {
            Advertisement.Show();
        }
        else if (AppLovin.IsPreloadedInterstitialVideo())
        {
            AppLovin.ShowInterstitial();
            AppLovin.PreloadInterstitial();
        }
        else if (Heyzap.HZInterstitialAd.isAvailable())
        {
            Heyzap.HZInterstitialAd.show();
        }
        else if (Heyzap.HZVideoAd.isAvailable())
        {
            Heyzap.HZVideoAd.show();
        }
       
      pausepannel.SetActive(true);
       
    }
    public void resume()
    {
        admob.Admob.Instance().removeBanner("defaultBanner");
        admob.Admob.Instance().showBannerRelative(AdSize.Banner, AdPosition.TOP_LEFT, 0, "defaultBanner");
        Time.timeScale = 1;
        pausepannel.SetActive(false);
      
    }
    public void menu()
    {
        Application.LoadLevel(1);
    }
    public void restart()
    {
        // timeScale persists across loads, so without this a restart from the paused menu would
        // reload a frozen scene.
        Time.timeScale = 1;
        Application.LoadLevel(Application.loadedLevel);
    }
    public void next()
    {
        Application.LoadLevel(2);
    }
}
