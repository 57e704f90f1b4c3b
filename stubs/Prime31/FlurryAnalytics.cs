// Stand-in for Prime31's Flurry Analytics plug-in: records the session start and each event;
// nothing is sent.
using UnityEngine;

namespace Prime31
{
    public static class FlurryAnalytics
    {
        public static void startSession(string apiKey, bool reportSessionPerUser)
        {
            Host.Record("FlurryAnalytics.startSession " + apiKey + " reportSessionPerUser=" + reportSessionPerUser);
        }

        public static void logEvent(string eventName)
        {
            Host.Record("FlurryAnalytics.logEvent " + eventName);
        }
    }
}
