/*
 * Wraps one Java interstitial plugin object for a placement, forwarding load, show and lifecycle
 * calls by Java method name. Off Android the constructor leaves the plugin unset and every method
 * returns at once, with IsAdLoaded reporting false.
 */
using UnityEngine;

public class EpomAndroidInterstitial
{
    private readonly AndroidJavaObject plugin;

    public EpomAndroidInterstitial(string placement)
	{
		if (Application.platform != RuntimePlatform.Android)
		{
			return;
		}
	      plugin = new AndroidJavaObject("com.adclient.android.sdk.unity.AdClientInterstitialUnityPlugin", placement);
	}
	
	public void Load()
    {
     if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }
        // This starts loading on the Java side. Readiness is then checked through IsAdLoaded, not
        // returned here.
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

        // The answer comes straight from the Java object, and Epom uses it to decide whether Show
        // runs.
        return plugin.Call<bool>("isAdLoaded");
    }

    public void Resume()
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        Debug.Log("EpomAndroidInterstitial : resume!");
		plugin.Call("resume");
	}
	
	public void Pause()
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

		Debug.Log("EpomAndroidInterstitial : pause!");
        plugin.Call("pause");
    }
    
    public void Destroy()
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        Debug.Log("EpomAndroidInterstitial : destroy!");
		 plugin.Call("destroy");
    }
}
