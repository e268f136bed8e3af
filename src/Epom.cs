/*
 * Static entry point that keeps one banner, one interstitial and one rewarded wrapper, each built
 * around a single placement string, and forwards every ad call to the matching wrapper. The
 * Load...PluginsForPlacements method for an ad type must run before any other call for that type,
 * because its field stays unset until then.
 */
using UnityEngine;

public static class Epom
{
    public const string PLUGIN_VERSION = "3.8.4";

    public const double LAT_LONG_SENTINEL = 99999;

    public const string PLACEMENT_NOT_FOUND_MSG = "Placement {0} not found: no plugin was initialized";

    /// <summary>
    /// Filled on the first GetSDKName call and returned as is afterwards, so the Java class is
    /// asked for its version only once.
    /// </summary>
    private static string sdkName = null;

    private static EpomAndroidBanner epomAndroidBanner;
    private static EpomAndroidInterstitial epomAndroidInterstitial;
    private static EpomAndroidRewarded epomAndroidRewarded;

    public static void LoadBannerPluginsForPlacements(string bannerPlacement)
    {
         // Each call builds a new wrapper, and that wrapper then takes every later banner call.
         epomAndroidBanner = new EpomAndroidBanner(bannerPlacement);
         Debug.Log("Banner Placement loaded for plugin:\n" + bannerPlacement);
    }

    public static void LoadInterstitialPluginsForPlacements(string interstitialPlacement)
    {
         epomAndroidInterstitial = new EpomAndroidInterstitial(interstitialPlacement);
         Debug.Log("Interstitial Placement loaded for plugin:\n" + interstitialPlacement);
    }

    public static void LoadRewardedVideoPluginsForPlacements(string rewardedVideoPlacement)
    {
        epomAndroidRewarded = new EpomAndroidRewarded(rewardedVideoPlacement);
        Debug.Log(" rewarded video placements loaded for plugins:\n" + rewardedVideoPlacement);
    }


    public static string GetPluginName()
    {
        return "Epom Unity Plugin v" + PLUGIN_VERSION;
    }

    public static string GetSDKName()
    {
        if (sdkName == null) 
        {
            AndroidJavaClass clientUnityPlugin = new AndroidJavaClass("com.adclient.android.sdk.unity.AdClientUnityPlugin");
    
            string sdkVersion = clientUnityPlugin.CallStatic<string>("getSDKVersion");
            sdkName = "Android SDK v" + sdkVersion;
        }
        return sdkName;
    }


    public static void CreateBanner(EpomBannerSize bannerSize, EpomAdPosition position, int refreshInterval)
    {
        // The size is passed by its enum member name and the position by its integer value, as
        // EpomAndroidBanner.CreateBanner shows.
        epomAndroidBanner.CreateBanner(bannerSize, position, refreshInterval);
    }

    public static void RequestInterstitialAd()
    {
        epomAndroidInterstitial.Load();
    }

    public static void ShowInterstitialAd()
    {
        // Show runs only when the wrapper reports a loaded ad. Off Android the interstitial
        // wrapper's IsAdLoaded returns false, so nothing is shown there.
        if (epomAndroidInterstitial.IsAdLoaded())
        {
            epomAndroidInterstitial.Show();
        }
    }


    public static void LoadRewardedAd()
    {
        epomAndroidRewarded.Load();
    }
    public static void ShowRewardedAd()
    {
        // This uses the same guard as ShowInterstitialAd, relying on the rewarded wrapper's own
        // IsAdLoaded.
        if (epomAndroidRewarded.IsAdLoaded())
        {
            epomAndroidRewarded.Show();
        }
    }

    public static void DestroyRewarded()
    {
        epomAndroidRewarded.Destroy();
    }
	
	public static void PauseRewarded()
    {
        epomAndroidRewarded.Pause();
    }

    public static void ResumeRewarded()
    {
        epomAndroidRewarded.Resume();
	}
	
	public static void HideBanner()
    {
        epomAndroidBanner.HideBanner();
	}

    public static void DestroyBanner()
    {
        epomAndroidBanner.Destroy();
    }

    public static void PauseBanner()
    {
        epomAndroidBanner.Pause();
    }

    public static void ResumeBanner()
    {
        epomAndroidBanner.Resume();
    }

    public static void DestroyInterstitial()
    {
        epomAndroidInterstitial.Destroy();
    }

    public static void PauseInterstitial()
    {
        epomAndroidInterstitial.Pause();
    }

    public static void ResumeInterstitial()
    {
        epomAndroidInterstitial.Resume();
    }

}
