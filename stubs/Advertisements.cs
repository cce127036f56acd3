// Stand-in for Unity Ads, an ad service that cannot run here: no ad is shown, the result comes at once.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions { public Action<ShowResult> resultCallback; }

    public static class Advertisement
    {
        public static bool isInitialized;
        public static ShowResult result = ShowResult.Finished;

        public static void Initialize(string gameId, bool testMode) { isInitialized = true; }
        public static bool IsReady(string placementId) { return isInitialized; }
        public static void Show(string placementId, ShowOptions options) { options.resultCallback(result); }
    }
}
