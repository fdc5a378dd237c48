/*
 * Ends a level when this object enters a trigger. A "fail" tag shows one ad and then the fail
 * panel, and a "Complete" tag shows one ad and the complete panel. Both branches slow time to a
 * tenth rather than stopping it. Start initialises and preloads the same ad SDKs that the trigger
 * branches then check.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class Level_fail_complete : MonoBehaviour
{
    public GameObject level_complete;
    public GameObject level_fail;

    private void Start()
    {
        admob.Admob.Instance().initAdmob("YOUR_ADMOB_BANNER_ID", "YOUR_ADMOB_INTERSTITIAL_ID");
        admob.Admob.Instance().loadInterstitial();

        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");

        //for applvoin
        AppLovin.SetSdkKey("YOUR_APPLOVIN_SDK_KEY");
        AppLovin.InitializeSdk();
        AppLovin.PreloadInterstitial();


        //for heyzap
        Heyzap.HeyzapAds.Start("YOUR_HEYZAP_PUBLISHER_ID", Heyzap.HeyzapAds.FLAG_NO_OPTIONS);
        Heyzap.HZInterstitialAd.Fetch();
    }
    private void Update()
    {

    }






    void OnTriggerEnter(Collider collision)
    {
        // Tags are compared exactly, so "Complete" needs its capital C and "fail" must be lower
        // case.
        if (collision.gameObject.tag == "fail")
        {
            admob.Admob.Instance().removeBanner("defaultBanner");
            admob.Admob.Instance().showBannerRelative(admob.AdSize.SmartBanner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");
            // The order here is Heyzap interstitial, then Unity Ads, then AppLovin, which differs
            // from the order used on completion.
            if (Heyzap.HZInterstitialAd.isAvailable())
            {
                Heyzap.HZInterstitialAd.show();
            }
            else if (Advertisement.IsReady())
            {
                Advertisement.Show();
            }
            else
            {
                AppLovin.ShowInterstitial();
            }

            

            StartCoroutine(ShowFail());

        }
        else if (collision.gameObject.tag == "Complete")
        {
           

            admob.Admob.Instance().removeBanner("defaultBanner");
            admob.Admob.Instance().showBannerRelative(admob.AdSize.SmartBanner, admob.AdPosition.TOP_CENTER, 0, "defaultBanner");

            // On completion, ads are tried in the order Unity Ads, preloaded AppLovin, AdMob
            // interstitial, Heyzap interstitial, Heyzap video, and only the first one ready is
            // shown.
            if (Advertisement.IsReady())
            {
                Advertisement.Show();
            }
            else if(AppLovin.IsPreloadedInterstitialVideo())
            {
                AppLovin.ShowInterstitial();
                AppLovin.PreloadInterstitial();
            }
            else if (admob.Admob.Instance().isInterstitialReady())
            {
                admob.Admob.Instance().showInterstitial();
            }
            else if(Heyzap.HZInterstitialAd.isAvailable())
            {
                Heyzap.HZInterstitialAd.show();
            }
            else if(Heyzap.HZVideoAd.isAvailable())
            {
                Heyzap.HZVideoAd.show();
            }


            // At 0.1, physics and animation keep running at a tenth of normal speed behind the
            // panel; Game_Play.restart and the menu scenes' Start methods set it back to 1.
            Time.timeScale = 0.1f;
            level_complete.SetActive(true);
        }
    }

    IEnumerator ShowFail()
    {
        // Waiting zero seconds still suspends the coroutine, so the panel appears on a later frame
        // rather than inside the trigger callback.
        yield return new WaitForSeconds(0f);
        level_fail.SetActive(true);
        Time.timeScale = 0.1f;
    }
}
