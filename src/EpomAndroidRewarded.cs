/*
 * Wraps a native rewarded-ad object for one placement and forwards load, show, readiness and
 * lifecycle calls to it by Java method name. Create one per placement, call Load before Show, and
 * call Destroy when done. Every method checks the platform first, so off Android none of them
 * touches the native object and IsAdLoaded reports false.
 */
using UnityEngine;

public class EpomAndroidRewarded
{
    private readonly AndroidJavaObject plugin;

    public EpomAndroidRewarded(string placement)
    {
        // As for interstitials: off Android plugin stays null, and every method returns first.
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }
        // The placement string is the Java constructor's only argument, so each instance stays
        // tied to one placement for its whole life.
        plugin = new AndroidJavaObject("com.adclient.android.sdk.unity.AdClientRewardedUnityPlugin", placement);
    }

    public void Load()
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }
        plugin.Call("load");
    }

    public void Show()
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        plugin.Call("show");
    }

    public bool IsAdLoaded()
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return false;
        }

        return plugin.Call<bool>("isAdLoaded");
    }

    public void Resume()
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        Debug.Log("EpomAndroidRewarded : resume!");
        plugin.Call("resume");
    }

    public void Pause()
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        Debug.Log("EpomAndroidRewarded : pause!");
        plugin.Call("pause");
    }

    public void Destroy()
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        Debug.Log("EpomAndroidRewarded : destroy!");
        plugin.Call("destroy");
    }
}
