/*
 * Tests set the platform that Epom reads, run its calls, capture what reaches standard output and
 * check the captured lines. Run wraps the output redirection, and CountLines tells repeated calls
 * apart. The slider test calls Start and then Update by reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using com.adclient.android.sdk.unity;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The tests share Epom's fields, the platform and standard output, so none run in parallel.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class JobTests
{
    // Runs the calls on the platform given and returns what reached standard output.
    private static string Run(RuntimePlatform platform, Action calls)
    {
        // Every platform check made inside the calls reads this value, and it stays set after Run
        // returns.
        Application.platform = platform;
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            calls();
        }
        finally
        {
            // Restoring in finally stops a failing call from leaving standard output redirected
            // for the tests that follow.
            Console.SetOut(console);
        }
        return output.ToString();
    }

    private static int CountLines(string output, string line)
    {
        // Only whole lines count, so a line that just contains the text elsewhere does not add to
        // the count.
        return output.Split(Environment.NewLine).Count(outputLine => outputLine == line);
    }

    [Fact]
    public void SlidersKeepTheLookSpeedsAndUpdateSetsThemWithOffsets()
    {
        vp_UITouchLook look = new vp_UITouchLook();
        look.RotationSensitivity.x = 2;
        look.RotationSensitivity.y = 0.4f;
        touchlook1 touchLook = new touchlook1 { look = look, SliderX = new Slider(), SliderY = new Slider() };
        // Start and Update are non-public, so the test finds them by reflection and invokes them
        // in Unity's order.
        MethodInfo start = typeof(touchlook1).GetMethod("Start", BindingFlags.Instance | BindingFlags.NonPublic);
        MethodInfo update = typeof(touchlook1).GetMethod("Update", BindingFlags.Instance | BindingFlags.NonPublic);

        start.Invoke(touchLook, null);
        update.Invoke(touchLook, null);
        Assert.Equal(2f, look.RotationSensitivity.x);
        // The five-digit precision absorbs the difference between 0.4f and its double widening.
        Assert.Equal(0.4f, look.RotationSensitivity.y, 5);

        touchLook.SliderX.value = 3;
        touchLook.SliderY.value = 0.5f;
        update.Invoke(touchLook, null);
        // Slider values 3 and 0.5 must give 8 and 0.7, which means an offset of 5 on x and 0.2 on
        // y.
        Assert.Equal(8f, look.RotationSensitivity.x);
        Assert.Equal(0.7f, look.RotationSensitivity.y, 5);
    }

    [Fact]
    public void BannerCallsReachTheNativePluginOnAndroidOnly()
    {
        Action bannerCalls = () =>
        {
            Epom.LoadBannerPluginsForPlacements("menu");
            Epom.CreateBanner(EpomBannerSize.Size300x250, EpomAdPosition.Bottom, 30);
            Epom.HideBanner();
            Epom.PauseBanner();
            Epom.ResumeBanner();
            Epom.DestroyBanner();
        };
        string android = Run(RuntimePlatform.Android, bannerCalls);
        foreach (string call in new[] { "createBanner Size300x250 1 30", "hideBanner", "pause", "resume", "destroy" })
        {
            // Bottom is expected to print as 1, and the offset as 30, in the createBanner line.
            Assert.Contains("AdClientBannerUnityPlugin [menu] " + call + Environment.NewLine, android);
        }

        string elsewhere = Run(RuntimePlatform.WindowsEditor, bannerCalls);
        Assert.DoesNotContain("AdClient", elsewhere);
    }

    [Fact]
    public void InterstitialIsShownOnceOnlyWhenLoadedOnAndroid()
    {
        string android = Run(RuntimePlatform.Android, () =>
        {
            Epom.LoadInterstitialPluginsForPlacements("level");
            // This show comes before any request and must print nothing, and only one of the two
            // shows after the request may print.
            Epom.ShowInterstitialAd();
            Epom.RequestInterstitialAd();
            Epom.ShowInterstitialAd();
            Epom.ShowInterstitialAd();
        });
        Assert.Equal(1, CountLines(android, "AdClientInterstitialUnityPlugin [level] show"));

        string elsewhere = Run(RuntimePlatform.WindowsEditor, () =>
        {
            Epom.LoadInterstitialPluginsForPlacements("level");
            Epom.RequestInterstitialAd();
            Epom.ShowInterstitialAd();
        });
        Assert.DoesNotContain("AdClient", elsewhere);
    }

    [Fact]
    public void RewardedAdIsShownOnceWhenLoadedOnAndroid()
    {
        string android = Run(RuntimePlatform.Android, () =>
        {
            Epom.LoadRewardedVideoPluginsForPlacements("bonus");
            Epom.LoadRewardedAd();
            Epom.ShowRewardedAd();
            Epom.ShowRewardedAd();
        });
        Assert.Equal(1, CountLines(android, "AdClientRewardedUnityPlugin [bonus] show"));
    }

    [Fact]
    public void PluginAndSdkNames()
    {
        Application.platform = RuntimePlatform.Android;
        Assert.Equal("Epom Unity Plugin v3.8.4", Epom.GetPluginName());
        // The expected name is built from the plugin's own version call, so the test holds for
        // whatever version it reports.
        Assert.Equal("Android SDK v" + AdClientUnityPlugin.getSDKVersion(), Epom.GetSDKName());
    }
}
