// Stand-in for the ad service (AdMob, Chartboost and Unity Ads are not rebuilt): each call says
// which ad would show, and nothing more.
using UnityEngine;

public class ShowAds
{
	public static readonly ShowAds Instance = new ShowAds ();

	public void ShowAdmobInterstitial () => Engine.Print ("ad: AdMob interstitial shown");

	public void InitializeAdmobInterstitial () => Engine.Print ("ad: AdMob interstitial loaded for next time");

	public void ShowChartboost () => Engine.Print ("ad: Chartboost interstitial shown");

	public void ShowUnityAd () => Engine.Print ("ad: Unity video ad shown");
}
