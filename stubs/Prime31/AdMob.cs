// Stand-in for Prime31's AdMob plug-in. No ad is ever ready here: the is...Ready() checks answer
// false, and requesting, showing or removing ads only records the call.
using UnityEngine;

namespace Prime31
{
    public static class AdMob
    {
        public static void requestInterstitial(string androidInterstitialUnitId, string iosInterstitialUnitId)
        {
            Host.Record("AdMob.requestInterstitial " + androidInterstitialUnitId + " " + iosInterstitialUnitId);
        }

        public static bool isInterstitialReady()
        {
            return false;
        }

        public static void displayInterstitial()
        {
            Host.Record("AdMob.displayInterstitial");
        }

        public static void destroyBanner()
        {
            Host.Record("AdMob.destroyBanner");
        }

        public static void requestRewardBasedAd(string androidAdUnitId, string iosAdUnitId)
        {
            Host.Record("AdMob.requestRewardBasedAd " + androidAdUnitId + " " + iosAdUnitId);
        }

        public static bool isRewardBasedAdReady()
        {
            return false;
        }

        public static void showRewardBasedAd()
        {
            Host.Record("AdMob.showRewardBasedAd");
        }
    }
}
