// Stand-in for Unity Ads (UnityEngine.Advertisements). Supported, and every placement is ready:
// Show records itself and reports the video watched to the end, calling the options'
// resultCallback with ShowResult.Finished at once. Nothing is shown.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static bool isSupported
        {
            get { return true; }
        }

        public static void Initialize(string gameId)
        {
            Host.Record("Advertisement.Initialize " + gameId);
        }

        public static bool IsReady(string placementId)
        {
            return true;
        }

        public static void Show(string placementId, ShowOptions showOptions)
        {
            Host.Record("Advertisement.Show " + placementId);
            if (showOptions != null && showOptions.resultCallback != null)
                showOptions.resultCallback(ShowResult.Finished);
        }
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback { get; set; }
    }

    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }
}
