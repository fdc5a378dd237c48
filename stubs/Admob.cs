// Stand-in for the AdMob plug-in (namespace admob): there is no ad network here. An interstitial
// is ready once loaded and used up when shown; each banner and ad shown prints one line.
using System;

namespace admob
{
    public class AdSize
    {
        public static readonly AdSize Banner = new AdSize("Banner");
        public static readonly AdSize SmartBanner = new AdSize("SmartBanner");
        string name;

        AdSize(string name)
        {
            this.name = name;
        }

        public AdSize(int width, int height) : this(width + "x" + height)
        {
        }

        public override string ToString()
        {
            return name;
        }
    }

    public enum AdPosition
    {
        TOP_CENTER,
        BOTTOM_CENTER,
        TOP_LEFT
    }

    public class Admob
    {
        static Admob instance = new Admob();
        bool interstitialReady;

        public static Admob Instance()
        {
            return instance;
        }

        public void initAdmob(string bannerId, string interstitialId)
        {
        }

        public void removeBanner(string name)
        {
        }

        public void showBannerRelative(AdSize size, AdPosition position, int marginY, string name)
        {
            Console.WriteLine("AdMob: banner " + size + " at " + position);
        }

        public void loadInterstitial()
        {
            interstitialReady = true;
        }

        public bool isInterstitialReady()
        {
            return interstitialReady;
        }

        public void showInterstitial()
        {
            if (interstitialReady)
                Console.WriteLine("AdMob: interstitial");
            interstitialReady = false;
        }
    }
}
