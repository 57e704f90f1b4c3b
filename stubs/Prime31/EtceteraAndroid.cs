// Stand-in for Prime31's Etcetera (Android) plug-in: sharing, the store review page, the inline
// web view and local notifications. Each call is recorded; nothing is shown or sent.
using UnityEngine;

namespace Prime31
{
    public static class EtceteraAndroid
    {
        public static void shareWithNativeShareIntent(string text, string subject, string chooserText)
        {
            Host.Record("EtceteraAndroid.shareWithNativeShareIntent " + text + " | " + subject + " | " + chooserText);
        }

        public static void openReviewPageInPlayStore(bool isAmazonAppStore)
        {
            Host.Record("EtceteraAndroid.openReviewPageInPlayStore " + isAmazonAppStore);
        }

        public static void inlineWebViewClose()
        {
            Host.Record("EtceteraAndroid.inlineWebViewClose");
        }

        public static void cancelNotification(int notificationId)
        {
            Host.Record("EtceteraAndroid.cancelNotification " + notificationId);
        }
    }
}
