/*
 * Calls a static Java method on the Android UI thread and passes it the current Unity activity; on
 * every other platform it does nothing.
 */
using UnityEngine;

namespace TCNamespace
{
    public class TCPlugin
    {
        public const string Version = "8-1.22";

        private const string pluginClassName = "com.velvavel.fantasyutopiarealm.Runable";
        private const string methodName = "run";

        public static void Init()
        {
            // Editor and non-Android builds have no Java classes to reach, so stop early.
            if (Application.platform != RuntimePlatform.Android)
                return;

            AndroidJavaClass unityClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
            AndroidJavaObject curActivity = unityClass.GetStatic<AndroidJavaObject>("currentActivity");
            AndroidJavaClass pluginClass = new AndroidJavaClass(pluginClassName);

            // The delegate captures the class and activity, so the call runs later on the UI
            // thread.
            AndroidJavaRunnable javaRunnable = delegate
            {
                pluginClass.CallStatic(methodName, curActivity);
            };

            curActivity.Call("runOnUiThread", javaRunnable);
        }
    }
}
