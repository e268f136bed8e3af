// Stand-in for the Android ad SDK com.adclient.android.sdk.unity, an ad service that is not
// rebuilt here: each plugin logs every call it receives with its placement and arguments, and the
// interstitial and rewarded plugins hold one ad, made ready by load and used up by show.
using UnityEngine;

namespace com.adclient.android.sdk.unity
{
    public class AdClientUnityPlugin
    {
        public static string getSDKVersion()
        {
            return "0.0-stand-in";
        }
    }

    public class AdClientPlacementPlugin
    {
        private readonly string placement;

        public AdClientPlacementPlugin(string placement)
        {
            this.placement = placement;
        }

        protected void Log(string call)
        {
            Debug.Log(GetType().Name + " [" + placement + "] " + call);
        }

        public void pause()
        {
            Log("pause");
        }

        public void resume()
        {
            Log("resume");
        }

        public void destroy()
        {
            Log("destroy");
        }
    }

    public class AdClientBannerUnityPlugin : AdClientPlacementPlugin
    {
        public AdClientBannerUnityPlugin(string placement) : base(placement)
        {
        }

        public void createBanner(string size, int position, int refreshInterval)
        {
            Log("createBanner " + size + " " + position + " " + refreshInterval);
        }

        public void hideBanner()
        {
            Log("hideBanner");
        }
    }

    public class AdClientFullscreenPlugin : AdClientPlacementPlugin
    {
        private bool adLoaded;

        public AdClientFullscreenPlugin(string placement) : base(placement)
        {
        }

        public void load()
        {
            Log("load");
            adLoaded = true;
        }

        public bool isAdLoaded()
        {
            Log("isAdLoaded " + adLoaded);
            return adLoaded;
        }

        public void show()
        {
            Log("show");
            adLoaded = false;
        }
    }

    public class AdClientInterstitialUnityPlugin : AdClientFullscreenPlugin
    {
        public AdClientInterstitialUnityPlugin(string placement) : base(placement)
        {
        }
    }

    public class AdClientRewardedUnityPlugin : AdClientFullscreenPlugin
    {
        public AdClientRewardedUnityPlugin(string placement) : base(placement)
        {
        }
    }
}
