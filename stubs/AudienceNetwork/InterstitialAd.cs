// Stand-in for Facebook Audience Network's InterstitialAd. There is never an ad to fill here:
// LoadAd records itself and at once calls InterstitialAdDidFailWithError("no fill"), so the
// game's own fallback runs; Show() shows nothing and returns false; Dispose records itself.
using System;
using UnityEngine;

namespace AudienceNetwork
{
    public class InterstitialAd : IDisposable
    {
        public const string NoFillError = "no fill";

        public Action InterstitialAdDidLoad;
        public Action InterstitialAdWillLogImpression;
        public Action InterstitialAdDidClick;
        public Action<string> InterstitialAdDidFailWithError;

        readonly string placementId;

        public InterstitialAd(string placementId)
        {
            this.placementId = placementId;
        }

        public void Register(GameObject gameObject)
        {
        }

        public void LoadAd()
        {
            Host.Record("InterstitialAd.LoadAd " + placementId);
            if (InterstitialAdDidFailWithError != null) InterstitialAdDidFailWithError(NoFillError);
        }

        public bool Show()
        {
            Host.Record("InterstitialAd.Show " + placementId);
            return false;
        }

        public void Dispose()
        {
            Host.Record("InterstitialAd.Dispose " + placementId);
        }
    }
}
