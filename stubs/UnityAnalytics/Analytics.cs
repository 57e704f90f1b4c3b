// Stand-in for Unity Analytics (UnityEngine.Analytics): CustomEvent records the event name;
// nothing is sent.
namespace UnityEngine.Analytics
{
    public static class Analytics
    {
        public static void CustomEvent(string customEventName)
        {
            Host.Record("Analytics.CustomEvent " + customEventName);
        }
    }
}
