// Stand-in for Unity Ads (UnityEngine.Advertisements): once Initialize has run an ad is ready,
// and showing it prints a line.
using System;

namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        static bool initialized;

        public static void Initialize(string gameId, bool testMode)
        {
            initialized = true;
        }

        public static bool isReady(string placementId)
        {
            return initialized;
        }

        public static bool IsReady()
        {
            return initialized;
        }

        public static void Show()
        {
            Console.WriteLine("Unity Ads: ad shown");
        }
    }
}
