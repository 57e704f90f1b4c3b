// Stand-in for Prime31's Google Play billing plug-in (GoogleIAB). Billing answers unpaid here:
// an inventory query only records itself and reports no purchases.
using UnityEngine;

namespace Prime31
{
    public static class GoogleIAB
    {
        public static void queryInventory(string[] skus)
        {
            Host.Record("GoogleIAB.queryInventory " + (skus != null ? string.Join(",", skus) : ""));
        }
    }
}
