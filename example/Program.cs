// The one short example: a rewarded ad loaded, its rewards listed, one selected, the ad shown; then an
// ad unit with no fill. It runs against the stand-in ad server of stubs/.
using System;
using System.Linq;

using Android.App;
using Com.Mopub.Mobileads;
using Com.Mopub.Mobileads.Interstitial;
using Stubs.Sdk;

class Program {
	static void Main ()
	{
		// The later ElementAt (1) throws ArgumentOutOfRangeException unless at least two rewards
		// come back for this unit.
		AdServer.Fill ("rewarded-unit", ("coins", 10), ("gems", 2));
		MoPubRewardedAdManager.Init (new Activity ());

		// All seven handlers are attached before the first load, so events raised during the load
		// and show calls below reach them.
		var ads = MoPubRewardedAds.Instance;
		ads.RewardedAdLoadSuccess += (s, e) => Console.WriteLine ($"load success: {e.AdUnitId}");
		ads.RewardedAdLoadFailure += (s, e) => Console.WriteLine ($"load failure: {e.AdUnitId} {e.ErrorCode}");
		ads.RewardedAdStarted += (s, e) => Console.WriteLine ($"started: {e.AdUnitId}");
		ads.RewardedAdClicked += (s, e) => Console.WriteLine ($"clicked: {e.AdUnitId}");
		ads.RewardedAdCompleted += (s, e) => Console.WriteLine ($"completed: {string.Join (",", e.AdUnitIds)} reward {e.Reward}");
		ads.RewardedAdClosed += (s, e) => Console.WriteLine ($"closed: {e.AdUnitId}");
		ads.RewardedAdShowError += (s, e) => Console.WriteLine ($"show error: {e.AdUnitId} {e.ErrorCode}");

		MoPubRewardedAds.LoadRewardedAd ("rewarded-unit");
		Console.WriteLine ($"has = {MoPubRewardedAds.HasRewardedAd ("rewarded-unit")}");
		// The ! only silences the nullable warning; a null result would still throw when the
		// foreach starts.
		var rewards = MoPubRewardedAds.GetAvailableRewards ("rewarded-unit")!;
		foreach (var reward in rewards)
			Console.WriteLine ($"reward: {reward}");
		MoPubRewardedAds.SelectReward ("rewarded-unit", rewards.ElementAt (1));
		MoPubRewardedAds.ShowRewardedAd ("rewarded-unit");
		// Read again after the show, so the output tells whether showing used up the loaded ad.
		Console.WriteLine ($"has = {MoPubRewardedAds.HasRewardedAd ("rewarded-unit")}");

		// This unit was never given to AdServer.Fill, and ShowRewardedAd follows without checking
		// HasRewardedAd first.
		MoPubRewardedAds.LoadRewardedAd ("unfilled-unit");
		MoPubRewardedAds.ShowRewardedAd ("unfilled-unit");

		Console.WriteLine ($"version {BuildConfig.VersionName}");
	}
}
