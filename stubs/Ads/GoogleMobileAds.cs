// Stand-in for the AdMob plugin (GoogleMobileAds.Api): an interstitial is loaded once requested
// (until destroyed), and showing it is logged. No real ads.

namespace GoogleMobileAds.Api
{
    public class AdRequest
    {
        public class Builder
        {
            readonly AdRequest request = new AdRequest();
            public Builder AddTestDevice(string id) { return this; }
            public AdRequest Build() { return request; }
        }
    }

    public class InterstitialAd
    {
        readonly string adUnitId;
        bool loaded;
        public InterstitialAd(string adUnitId) { this.adUnitId = adUnitId; }
        public void LoadAd(AdRequest request) { loaded = request != null; }
        public bool IsLoaded() { return loaded; }
        public void Destroy() { loaded = false; }
        public void Show()
        {
            if (!loaded) return;
            UnityEngine.Debug.Log("Interstitial shown: " + adUnitId);
        }
    }
}
