// Plays Unity's part on an Android phone: the engine calls touchlook1's Start and Update, then the
// game's scripts call Epom. Usage: example SLIDER_X SLIDER_Y PLACEMENT
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

Application.platform = RuntimePlatform.Android;

vp_UITouchLook look = new vp_UITouchLook();
touchlook1 touchLook = new touchlook1 { look = look, SliderX = new Slider(), SliderY = new Slider() };
CallByEngine(touchLook, "Start");
touchLook.SliderX.value = float.Parse(args[0], CultureInfo.InvariantCulture);
touchLook.SliderY.value = float.Parse(args[1], CultureInfo.InvariantCulture);
CallByEngine(touchLook, "Update");
Console.WriteLine("Touch-look speeds: x " + look.RotationSensitivity.x + ", y " + look.RotationSensitivity.y);

string placement = args[2];
Console.WriteLine(Epom.GetPluginName() + ", " + Epom.GetSDKName());

Epom.LoadBannerPluginsForPlacements(placement);
Epom.CreateBanner(EpomBannerSize.Size320x50, EpomAdPosition.Bottom, 30);
Epom.HideBanner();
Epom.PauseBanner();
Epom.ResumeBanner();
Epom.DestroyBanner();

Epom.LoadInterstitialPluginsForPlacements(placement);
Epom.RequestInterstitialAd();
Epom.ShowInterstitialAd();
Epom.PauseInterstitial();
Epom.ResumeInterstitial();
Epom.DestroyInterstitial();

Epom.LoadRewardedVideoPluginsForPlacements(placement);
Epom.LoadRewardedAd();
Epom.ShowRewardedAd();
Epom.PauseRewarded();
Epom.ResumeRewarded();
Epom.DestroyRewarded();

// The engine finds a script's Start and Update by name, private as they are.
static void CallByEngine(MonoBehaviour script, string methodName)
{
    script.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
}
