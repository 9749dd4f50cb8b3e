// Stand-in for the ET framework's ETModel services: Log, the Umeng analytics controller and the
// ad/billing controller. Nothing is sent anywhere; events are logged to standard error.
using System;
using System.Collections;
using UnityEngine;

namespace ETModel
{
    public static class Log
    {
        public static void Info(string msg) { Console.Error.WriteLine(msg); }
    }

    public class umengController : MonoBehaviour
    {
        public static umengController instance;

        void Awake() { instance = this; }

        public void UmengEvent(string eventId) { Log.Info("Umeng event: " + eventId); }
    }

    public class adController : MonoBehaviour
    {
        public static adController instance;

        // Length of the rewarded video, in real seconds.
        const float videoLength = 1f;

        void Awake() { instance = this; }

        // Shows a rewarded video that plays to its end, then calls back.
        public void request_jili(string id, Action callback)
        {
            Log.Info("Ad: rewarded video '" + id + "' plays");
            StartCoroutine(PlayVideo(callback));
        }

        IEnumerator PlayVideo(Action callback)
        {
            for (float shown = 0; shown < videoLength; shown += Time.unscaledDeltaTime)
                yield return null;
            Log.Info("Ad: rewarded video finished");
            callback?.Invoke();
        }

        // The purchase is never paid here, so ads stay.
        public void IOS_BuyRemoveAD() { Log.Info("Ad: remove-ads purchase not paid"); }
    }
}
