/*
 * Reads a stored API key on Awake and, only if one is found, listens for the
 * "StartAgeDependentPlugins" global event; when it fires, an Android SDK's static initialize is
 * called with the current activity and key.
 */
using UnityEngine;

public class CuebiqInit : MonoBehaviour {
    /// <summary>
    /// Static, so shared by every instance; it turns true only after initialize returns.
    /// </summary>
    static bool isInited = false;

    string apiKey = string.Empty;

    void Awake() {
        string key = PluginKeyStorage.Instance.GetKey("SjIBADgOkkr5933yupGV50617092bhH");
        if (!string.IsNullOrEmpty(key)) {
            apiKey = key;
        }
        // Without a key no listener is added, so StartPlugin never runs.
        if (string.IsNullOrEmpty(apiKey)) return;

        // Removing first keeps StartPlugin from being registered twice.
        GlobalEvents.RemoveEventListener("StartAgeDependentPlugins", StartPlugin);
        GlobalEvents.AddEventListener("StartAgeDependentPlugins", StartPlugin);
    }

    void OnDestroy() {
        GlobalEvents.RemoveEventListener("StartAgeDependentPlugins", StartPlugin);
    }

    void StartPlugin() {
        // Any exception is swallowed; isInited then stays false, so a later event retries.
        try {
            if (!isInited) {
                using (AndroidJavaClass unityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
                    using (var activity = unityPlayer.GetStatic<AndroidJavaObject>("currentActivity"))
                    using (AndroidJavaClass cuebiqSdk = new AndroidJavaClass("com.cuebiq.cuebiqsdk.CuebiqSDK")) {
                        cuebiqSdk.CallStatic("initialize", activity, apiKey);
                        isInited = true;
                    }
                }
            }
        } catch {}
    }
}
