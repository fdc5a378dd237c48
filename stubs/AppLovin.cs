// Stand-in for the AppLovin SDK: there is no ad network here. An interstitial is ready once
// preloaded and used up when shown, which prints one line.
using System;

public static class AppLovin
{
    static bool interstitialReady;

    public static void SetSdkKey(string sdkKey)
    {
    }

    public static void InitializeSdk()
    {
    }

    public static void PreloadInterstitial()
    {
        interstitialReady = true;
    }

    public static bool IsPreloadedInterstitialVideo()
    {
        return interstitialReady;
    }

    public static void ShowInterstitial()
    {
        if (interstitialReady)
            Console.WriteLine("AppLovin: interstitial");
        interstitialReady = false;
    }
}
