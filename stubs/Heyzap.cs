// Stand-in for the Heyzap SDK (namespace Heyzap): there is no ad network here. An interstitial is
// ready once fetched, a video once the SDK has started; each is used up when shown, which prints
// one line.
using System;

namespace Heyzap
{
    public static class HeyzapAds
    {
        public const int FLAG_NO_OPTIONS = 0;

        public static void Start(string publisherId, int options)
        {
            HZVideoAd.ready = true;
        }
    }

    public static class HZInterstitialAd
    {
        static bool ready;

        public static void Fetch()
        {
            ready = true;
        }

        public static bool isAvailable()
        {
            return ready;
        }

        public static void show()
        {
            if (ready)
                Console.WriteLine("Heyzap: interstitial");
            ready = false;
        }
    }

    public static class HZVideoAd
    {
        internal static bool ready;

        public static bool isAvailable()
        {
            return ready;
        }

        public static void show()
        {
            if (ready)
                Console.WriteLine("Heyzap: video");
            ready = false;
        }
    }
}
