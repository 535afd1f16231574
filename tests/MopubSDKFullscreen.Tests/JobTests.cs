/*
 * Each test fills the ad server for an ad unit of its own with AdServer.Fill, then drives the
 * public API as an app would and checks the recorded callbacks. An ad unit that was never filled,
 * such as the "-unfilled" ones, loads with NETWORK_NO_FILL. The usual order is load, check, list
 * and select rewards, then show, and a show consumes the loaded ad. Ad unit ids differ between
 * tests because state is shared by the whole process. Listeners and handlers a test sets are
 * removed in finally blocks or by disposal.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Locations;
using Com.Mopub.Mobileads;
using Com.Mopub.Mobileads.Factories;
using MoPub.MobileAds;
using Stubs.Sdk;
using Xunit;

namespace MopubSDKFullscreen.Tests
{
	/// <summary>
	/// One test a job of the library, called as an app calls it.
	/// </summary>
	public class JobTests {
		[Fact]
		public void LoadRewardedAd ()
		{
			// This fill gives job1 one reward of 5 coins, so the load below succeeds.
			AdServer.Fill ("job1", ("coins", 5));
			using var events = new AdEvents ();

			MoPubRewardedAds.LoadRewardedAd ("job1");

			Assert.True (MoPubRewardedAds.HasRewardedAd ("job1"));
			Assert.Equal (new [] { "loadSuccess job1" }, events.Log);
			// Single also asserts that exactly one event was raised, and it was raised by the
			// shared instance.
			Assert.Same (MoPubRewardedAds.Instance, events.Senders.Single ());
		}

		[Fact]
		public void RewardsListAndSelect ()
		{
			AdServer.Fill ("job2", ("coins", 10), ("gems", 2));
			using var events = new AdEvents ();
			MoPubRewardedAds.LoadRewardedAd ("job2");

			// Rewards come back in fill order, 10 coins then 2 gems. The ! only quiets the
			// nullable warning.
			var rewards = MoPubRewardedAds.GetAvailableRewards ("job2")!;
			Assert.Equal (new [] { "10 coins", "2 gems" }, rewards.Select (r => r.ToString ()));
			// Selecting the second reward makes the completed event carry that same object, which
			// is checked with Same.
			MoPubRewardedAds.SelectReward ("job2", rewards.ElementAt (1));
			MoPubRewardedAds.ShowRewardedAd ("job2");

			Assert.Same (rewards.ElementAt (1), events.Reward);
		}

		[Fact]
		public void ShowRewardedAd ()
		{
			AdServer.Fill ("job3", ("coins", 1));
			using var events = new AdEvents ();
			MoPubRewardedAds.LoadRewardedAd ("job3");

			MoPubRewardedAds.ShowRewardedAd ("job3", "custom data");

			// A show on a loaded ad gives started, completed with the single reward, then closed.
			Assert.Equal (new [] { "loadSuccess job3", "started job3", "completed job3 1 coins", "closed job3" }, events.Log);
			// The show consumed the ad.
			Assert.False (MoPubRewardedAds.HasRewardedAd ("job3"));
		}

		[Fact]
		public void AppListenerGetsEachCallbackUntilUnset ()
		{
			AdServer.Fill ("job4", ("coins", 3));
			// The factory exposes the adapter, so a click can be reported through it.
			using var factory = new RecordingFactory ();
			var listener = new RecordingListener ();
			MoPubRewardedAds.SetRewardedAdListener (listener);
			try {
				MoPubRewardedAds.LoadRewardedAd ("job4");
				// A click reported on the adapter before any show reaches the listener as "clicked
				// job4".
				MoPubRewardedAdManager.OnRewardedAdClicked (factory.Created.Single ().Adapter, null);
				MoPubRewardedAds.ShowRewardedAd ("job4");
				// The first show consumed the ad, so this second show ends in showError
				// AD_SHOW_ERROR.
				MoPubRewardedAds.ShowRewardedAd ("job4");
				MoPubRewardedAds.LoadRewardedAd ("job4-unfilled");
			} finally {
				MoPubRewardedAds.SetRewardedAdListener (null);
			}
			// The listener is unset by now, so this load adds nothing to its log, and the expected
			// list ends at the unfilled load.
			MoPubRewardedAds.LoadRewardedAd ("job4");

			Assert.Equal (new [] {
				"loadSuccess job4", "clicked job4", "started job4", "completed job4 3 coins", "closed job4",
				"showError job4 AD_SHOW_ERROR", "loadFailure job4-unfilled NETWORK_NO_FILL",
			}, listener.Log);
		}
	
		[Fact]
		public void RewardedAdManager ()
		{
			AdServer.Fill ("job5", ("coins", 7), ("gems", 1));
			var globalSettings = new GlobalSettings ();
			var adUnitSettings = new AdUnitSettings ();
			var listener = new RecordingListener ();
			// Init takes an activity and the global mediation settings. UpdateActivity then
			// replaces the activity.
			MoPubRewardedAdManager.Init (new Activity (), globalSettings);
			MoPubRewardedAdManager.UpdateActivity (new Activity ());
			MoPubRewardedAdManager.SetRewardedAdListener (listener);
			try {
				// This load passes null request parameters and per-ad-unit settings for job5.
				MoPubRewardedAdManager.LoadAd ("job5", null, adUnitSettings);
				Assert.True (MoPubRewardedAdManager.HasAd ("job5"));
				var rewards = MoPubRewardedAdManager.GetAvailableRewards ("job5");
				// Last is "1 gems", which is why completed reports 1 gems and not 7 coins.
				MoPubRewardedAdManager.SelectReward ("job5", rewards.Last ());
				MoPubRewardedAdManager.ShowAd ("job5");
			} finally {
				MoPubRewardedAdManager.SetRewardedAdListener (null);
			}

			Assert.False (MoPubRewardedAdManager.HasAd ("job5"));
			Assert.Equal (new [] { "loadSuccess job5", "started job5", "completed job5 1 gems", "closed job5" }, listener.Log);
			// The global lookup by class finds only the settings passed to Init. The per-ad-unit
			// settings are found by the instance lookup below, with the ad unit id.
			Assert.Same (globalSettings, MoPubRewardedAdManager.GetGlobalMediationSettings (Java.Lang.Class.FromType (typeof (GlobalSettings))));
			Assert.Null (MoPubRewardedAdManager.GetGlobalMediationSettings (Java.Lang.Class.FromType (typeof (AdUnitSettings))));
			Assert.Same (adUnitSettings, MoPubRewardedAdManager.GetInstanceMediationSettings (Java.Lang.Class.FromType (typeof (AdUnitSettings)), "job5"));
		}

		[Fact]
		public void RequestParameters ()
		{
			AdServer.Fill ("job6", ("coins", 1));
			var location = new Location ("gps");
			// Each overload adds one field, in the order keywords, user data keywords, location,
			// customer id. Fields not given stay null.
			var one = new MoPubRewardedAdManager.RequestParameters ("k1");
			var two = new MoPubRewardedAdManager.RequestParameters ("k2", "u2");
			var three = new MoPubRewardedAdManager.RequestParameters ("k3", "u3", location);
			var four = new MoPubRewardedAdManager.RequestParameters ("k4", "u4", location, "c4");

			Assert.Equal (("k1", null, null, null), (one.MKeywords, one.MUserDataKeywords, one.MLocation, one.MCustomerId));
			Assert.Equal (("k2", "u2"), (two.MKeywords, two.MUserDataKeywords));
			Assert.Same (location, three.MLocation);
			Assert.Equal (("k4", "u4", "c4"), (four.MKeywords, four.MUserDataKeywords, four.MCustomerId));
			// Every field can also be set after construction, including location back to null.
			four.MKeywords = "k5";
			four.MUserDataKeywords = "u5";
			four.MCustomerId = "c5";
			four.MLocation = null;
			Assert.Equal (("k5", "u5", "c5", null), (four.MKeywords, four.MUserDataKeywords, four.MCustomerId, four.MLocation));

			using var events = new AdEvents ();
			// Both load paths accept request parameters. Loading job6 a second time reports a
			// second loadSuccess.
			MoPubRewardedAdManager.LoadAd ("job6", four);
			MoPubRewardedAds.LoadRewardedAd ("job6", one);
			Assert.Equal (new [] { "loadSuccess job6", "loadSuccess job6" }, events.Log);
		}

		[Fact]
		public void LifecycleReportsFromAdapter ()
		{
			AdServer.Fill ("job7", ("coins", 2), ("gems", 9));
			using var factory = new RecordingFactory ();
			MoPubRewardedAds.LoadRewardedAd ("job7");
			// Single asserts that the load created exactly one adapter.
			var adapter = factory.Created.Single ().Adapter;
			var gems = MoPubRewardedAds.GetAvailableRewards ("job7")!.Last ();
			// Created after the load, so the log holds only the seven reports below and not the
			// load's own success.
			using var events = new AdEvents ();

			// Each report on the adapter is raised as the event of the adapter's ad unit, job7.
			// This happens in any order, even a failure after a success.
			MoPubRewardedAdManager.OnRewardedAdLoadSuccess (adapter, "network");
			MoPubRewardedAdManager.OnRewardedAdLoadFailure (adapter, "network", MoPubErrorCode.NetworkNoFill);
			MoPubRewardedAdManager.OnRewardedAdStarted (adapter, "network");
			MoPubRewardedAdManager.OnRewardedAdClicked (adapter, "network");
			MoPubRewardedAdManager.OnRewardedAdCompleted (adapter, "network", gems);
			MoPubRewardedAdManager.OnRewardedAdClosed (adapter, "network");
			MoPubRewardedAdManager.OnRewardedAdShowError (adapter, "network", MoPubErrorCode.AdShowError);

			Assert.Equal (new [] {
				"loadSuccess job7", "loadFailure job7 NETWORK_NO_FILL", "started job7", "clicked job7",
				"completed job7 9 gems", "closed job7", "showError job7 AD_SHOW_ERROR",
			}, events.Log);
			// Show error came last, so it overwrote the NetworkNoFill set by the load failure.
			Assert.Same (MoPubErrorCode.AdShowError, events.ErrorCode);
		}

		[Fact]
		public void AdapterFactory ()
		{
			AdServer.Fill ("job8", ("coins", 4));
			var activity = new Activity ();
			// With no recording factory set, Create makes a plain FullscreenAdAdapter, and that
			// adapter is not counted below.
			Assert.IsType<FullscreenAdAdapter> (FullscreenAdAdapterFactory.Create (activity, "some.Adapter", null));

			using var factory = new RecordingFactory ();
			MoPubRewardedAdManager.UpdateActivity (activity);
			MoPubRewardedAds.LoadRewardedAd ("job8");
			var created = FullscreenAdAdapterFactory.Create (activity, "some.Adapter", null);

			// Two adapters were created: one by the load and one by the direct Create call.
			Assert.Equal (2, factory.Created.Count);
			var load = factory.Created [0];
			// The load used the activity given to UpdateActivity as the context, and the class
			// name came from the ad server.
			Assert.Same (activity, load.Context);
			Assert.Equal (AdServer.AdapterClassName, load.ClassName);
			Assert.NotNull (load.AdData);
			Assert.True (MoPubRewardedAds.HasRewardedAd ("job8"));
			Assert.Equal ("some.Adapter", factory.Created [1].ClassName);
			Assert.Same (factory.Created [1].Adapter, created);
		}

		[Fact]
		public void EventForwardingReceiver ()
		{
			var listener = new RecordingInteractionListener ();
			// Intents are acted on only when their broadcastIdentifier extra matches this 42.
			var receiver = new EventForwardingBroadcastReceiver (listener, 42);
			var context = new Activity ();

			var filter = receiver.IntentFilter;
			// The filter holds the three fullscreen actions and not others, such as
			// fullscreen.other.
			Assert.True (filter.HasAction ("fullscreen.show") && filter.HasAction ("fullscreen.click") && filter.HasAction ("fullscreen.dismiss"));
			Assert.False (filter.HasAction ("fullscreen.other"));
			foreach (var action in new [] { "fullscreen.show", "fullscreen.click", "fullscreen.dismiss" })
				receiver.OnReceive (context, new Intent (action).PutExtra ("broadcastIdentifier", 42));

			Assert.Equal (new [] { "shown", "clicked", "dismissed" }, listener.Log);
		}

		[Fact]
		public void RewardedVideos ()
		{
			AdServer.Fill ("job10", ("coins", 6), ("gems", 8));
			using var factory = new RecordingFactory ();
			// The API calls are static. This instance is needed only to attach the event handlers,
			// whose arguments arrive as P0 and P1.
			var videos = new MoPubRewardedVideos ();
			var log = new List<string> ();
			EventHandler<RewardedVideoLoadSuccessEventArgs> loadSuccess = (s, e) => log.Add ("loadSuccess " + e.P0);
			EventHandler<RewardedVideoLoadFailureEventArgs> loadFailure = (s, e) => log.Add ($"loadFailure {e.P0} {e.P1}");
			EventHandler<RewardedVideoStartedEventArgs> started = (s, e) => log.Add ("started " + e.P0);
			EventHandler<RewardedVideoClickedEventArgs> clicked = (s, e) => log.Add ("clicked " + e.P0);
			EventHandler<RewardedVideoCompletedEventArgs> completed = (s, e) => log.Add ($"completed {string.Join (",", e.P0)} {e.P1}");
			EventHandler<RewardedVideoClosedEventArgs> closed = (s, e) => log.Add ("closed " + e.P0);
			EventHandler<RewardedVideoPlaybackErrorEventArgs> playbackError = (s, e) => log.Add ($"playbackError {e.P0} {e.P1}");
			videos.RewardedVideoLoadSuccess += loadSuccess;
			videos.RewardedVideoLoadFailure += loadFailure;
			videos.RewardedVideoStarted += started;
			videos.RewardedVideoClicked += clicked;
			videos.RewardedVideoCompleted += completed;
			videos.RewardedVideoClosed += closed;
			videos.RewardedVideoPlaybackError += playbackError;
			try {
				// The rewarded-video load goes through to the rewarded ads, here with keywords
				// only.
				MoPubRewardedVideos.LoadRewardedVideo ("job10", new MoPubRewardedVideoManager.RequestParameters ("keywords"));
				Assert.True (MoPubRewardedVideos.HasRewardedVideo ("job10"));
				MoPubRewardedAdManager.OnRewardedAdClicked (factory.Created.Single ().Adapter, null);
				MoPubRewardedVideos.SelectReward ("job10", MoPubRewardedVideos.GetAvailableRewards ("job10").Last ());
				MoPubRewardedVideos.ShowRewardedVideo ("job10");
				// The first show consumed the ad, so this show fails, and its show error arrives
				// as playbackError.
				MoPubRewardedVideos.ShowRewardedVideo ("job10", "custom data");
				MoPubRewardedVideos.LoadRewardedVideo ("job10-unfilled");
			} finally {
				// Every handler is removed even if a step throws, so later tests cannot write to
				// this log.
				videos.RewardedVideoLoadSuccess -= loadSuccess;
				videos.RewardedVideoLoadFailure -= loadFailure;
				videos.RewardedVideoStarted -= started;
				videos.RewardedVideoClicked -= clicked;
				videos.RewardedVideoCompleted -= completed;
				videos.RewardedVideoClosed -= closed;
				videos.RewardedVideoPlaybackError -= playbackError;
			}

			// This is the same sequence as the app-listener test, with the show error named
			// playbackError.
			Assert.Equal (new [] {
				"loadSuccess job10", "clicked job10", "started job10", "completed job10 8 gems", "closed job10",
				"playbackError job10 AD_SHOW_ERROR", "loadFailure job10-unfilled NETWORK_NO_FILL",
			}, log);
		}
	}
}
