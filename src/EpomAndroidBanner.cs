/*
 * Wraps one Java banner plugin object created for a placement and passes each call to it by Java
 * method name. Every method returns early off Android, so outside an Android player these calls do
 * nothing.
 */
using UnityEngine;

public class EpomAndroidBanner
{
    /// <summary>
    /// This field is set only in the constructor and only on Android. It is readonly, so another
    /// placement needs another wrapper.
    /// </summary>
    private readonly AndroidJavaObject plugin;

    public EpomAndroidBanner(string placement)
	{
		// Off Android plugin stays null, as in EpomAndroidInterstitial, and no method touches it.
		if (Application.platform != RuntimePlatform.Android)
		{
			return;
		}
	      plugin = new AndroidJavaObject("com.adclient.android.sdk.unity.AdClientBannerUnityPlugin", placement);
	}
	
	public void CreateBanner(EpomBannerSize bannerSize, EpomAdPosition position, int refreshInterval)
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        // The Java side gets the size as the enum member's name string, the position as its
        // underlying int and the refresh interval unchanged.
        plugin.Call("createBanner", bannerSize.ToString(), (int)position, refreshInterval);
    }

    public void Resume()
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        Debug.Log("EpomAndroidBanner : resume!");
		plugin.Call("resume");
	}
	
	public void Pause()
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

		Debug.Log("EpomAndroidBanner : pause!");
        plugin.Call("pause");
    }
    
    public void Destroy()
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        Debug.Log("EpomAndroidBanner : destroy!");
		plugin.Call("destroy");
    }
	
	public void HideBanner()
    {
        if (Application.platform != RuntimePlatform.Android)
        {
            return;
        }

        Debug.Log("EpomAndroidBanner : hideBanner!");
		plugin.Call("hideBanner");
    }
}
