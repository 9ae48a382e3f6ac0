// Stand-in for the Unity Ads plugin (UnityEngine.Advertisements): a plain ad service on the current
// device. Once initialised an ad is ready; showing one is logged; a shown ad reports Finished.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        const string Key = "ads.gameId";

        public static void Initialize(string gameId, bool testMode)
        {
            Device.Current.Services[Key] = gameId;
        }

        public static bool IsReady(string placementId) { return Device.Current.Services.ContainsKey(Key); }

        public static void Show() { Show("video", null); }
        public static void Show(string placementId, ShowOptions options)
        {
            if (!IsReady(placementId))
            {
                Debug.Log("Ad " + placementId + " not ready");
                if (options != null && options.resultCallback != null) options.resultCallback(ShowResult.Failed);
                return;
            }
            Debug.Log("Ad shown: " + placementId);
            if (options != null && options.resultCallback != null) options.resultCallback(ShowResult.Finished);
        }
    }
}
