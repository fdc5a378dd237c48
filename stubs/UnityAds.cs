// Stand-in for the Unity Ads SDK (namespace UnityEngine.Advertisements): there is no ad network
// here. An ad is ready once the SDK is initialized and used up when shown, which prints one line.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        static bool ready;

        public static void Initialize(string gameId)
        {
            ready = true;
        }

        public static bool IsReady()
        {
            return ready;
        }

        public static void Show()
        {
            if (ready)
                Console.WriteLine("Unity Ads: video");
            ready = false;
        }
    }
}
