// Stand-in for Prime31's cross-platform in-app billing (IAP). It answers unpaid: every purchase
// calls back with didSucceed false and an error text, a restore finds nothing, and a product
// request returns no products. Each call is recorded. Only the tests assembly can make a
// purchase succeed, through the internal switch answerPaid.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
    public static class IAP
    {
        public const string NotAvailableError = "billing is not available";

        // Set only by tests (InternalsVisibleTo): while true, purchases succeed.
        internal static bool answerPaid = false;

        // Non-consumables bought while answerPaid was on; a restore reports these.
        internal static readonly List<string> ownedProducts = new List<string>();

        public static void init(string androidPublicKey)
        {
            Host.Record("IAP.init " + androidPublicKey);
        }

        public static void requestProductData(string[] iosProductIdentifiers, string[] androidSkus, Action<List<IAPProduct>> completionHandler)
        {
            int count = androidSkus != null ? androidSkus.Length : 0;
            Host.Record("IAP.requestProductData " + count + " skus");
            if (completionHandler != null) completionHandler(new List<IAPProduct>());
        }

        public static void purchaseNonconsumableProduct(string productId, Action<bool, string> completionHandler)
        {
            Host.Record("IAP.purchaseNonconsumableProduct " + productId);
            if (answerPaid && !ownedProducts.Contains(productId)) ownedProducts.Add(productId);
            Answer(completionHandler);
        }

        public static void purchaseConsumableProduct(string productId, Action<bool, string> completionHandler)
        {
            Host.Record("IAP.purchaseConsumableProduct " + productId);
            Answer(completionHandler);
        }

        // Calls back once per restored product id; with nothing owned it does not call back.
        public static void restoreCompletedTransactions(Action<string> completionHandler)
        {
            Host.Record("IAP.restoreCompletedTransactions");
            if (completionHandler == null) return;
            foreach (string productId in ownedProducts.ToArray()) completionHandler(productId);
        }

        static void Answer(Action<bool, string> completionHandler)
        {
            if (completionHandler == null) return;
            if (answerPaid) completionHandler(true, "");
            else completionHandler(false, NotAvailableError);
        }
    }

    // Stand-in for Prime31's IAPProduct: the game only names the type (the list it gets back
    // from requestProductData, which is empty here).
    public class IAPProduct
    {
    }
}
