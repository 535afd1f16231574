/*
 * Checks rules at the edges: what the handlers of one object receive as they are added and
 * removed, which loads and shows fail and how, and which intents an event-forwarding receiver
 * ignores.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Mopub.Mobileads;
using MoPub.MobileAds;
using Xunit;

namespace MopubSDKFullscreen.Tests
{
	public class ListenerRules {
		[Fact]
		public void EventsOfOneObjectShareOneListener ()
		{
			var ads = MoPubRewardedAds.Instance;
			var log = new List<string> ();
			EventHandler<RewardedAdLoadFailureEventArgs> first = (s, e) => log.Add ("first");
			EventHandler<RewardedAdShowErrorEventArgs> other = (s, e) => log.Add ("other");
			EventHandler<RewardedAdLoadFailureEventArgs> again = (s, e) => log.Add ("again");

			// rule-share is never filled, so every load raises a load failure and every show
			// raises a show error.
			ads.RewardedAdLoadFailure += first;
			ads.RewardedAdShowError += other;
			MoPubRewardedAds.LoadRewardedAd ("rule-share");
			// Traced, "first" is logged by the first load and "other" by the first show. After
			// both are removed, the next show and load log nothing, and re-adding a handler gives
			// "again".
			ads.RewardedAdLoadFailure -= first;
			MoPubRewardedAds.LoadRewardedAd ("rule-share");
			MoPubRewardedAds.ShowRewardedAd ("rule-share");
			ads.RewardedAdShowError -= other;
			MoPubRewardedAds.ShowRewardedAd ("rule-share");
			MoPubRewardedAds.LoadRewardedAd ("rule-share");
			ads.RewardedAdLoadFailure += again;
			MoPubRewardedAds.LoadRewardedAd ("rule-share");
			ads.RewardedAdLoadFailure -= again;

			Assert.Equal (new [] { "first", "other", "again" }, log);
		}
	}

	public class ErrorPaths {
		[Fact]
		public void LoadOfUnfilledOrEmptyAdUnitFails ()
		{
			using var events = new AdEvents ();

			MoPubRewardedAds.LoadRewardedAd ("rule-unfilled");
			// An empty ad unit id also fails with NETWORK_NO_FILL. The empty id leaves two spaces
			// in the logged line.
			MoPubRewardedAds.LoadRewardedAd ("");

			Assert.Equal (new [] { "loadFailure rule-unfilled NETWORK_NO_FILL", "loadFailure  NETWORK_NO_FILL" }, events.Log);
			Assert.Same (MoPubErrorCode.NetworkNoFill, events.ErrorCode);
			Assert.False (MoPubRewardedAds.HasRewardedAd ("rule-unfilled"));
		}

		[Fact]
		public void ShowWithNothingLoadedIsAShowError ()
		{
			using var events = new AdEvents ();

			// Nothing was loaded for rule-nothing, so the show raises a show error instead of
			// started.
			MoPubRewardedAds.ShowRewardedAd ("rule-nothing");

			Assert.Equal (new [] { "showError rule-nothing AD_SHOW_ERROR" }, events.Log);
		}

		[Fact]
		public void ObjectThatIsNoListenerDoesNotBecomeOne ()
		{
			var other = new Java.Lang.Object ();

			// A plain Java object cannot be taken as a listener, so the cast throws
			// InvalidCastException.
			Assert.Throws<InvalidCastException> (() => Java.Lang.Object.GetObject<IMoPubRewardedAdListener> (other.Handle, JniHandleOwnership.DoNotTransfer));
		}
	}

	public class ReceiverRules {
		[Fact]
		public void IntentsOfOtherBroadcastsAreIgnored ()
		{
			var listener = new RecordingInteractionListener ();
			var receiver = new EventForwardingBroadcastReceiver (listener, 42);

			// Identifier 43 does not match the receiver's 42, and the next intent has no
			// identifier at all, so neither reaches the listener.
			receiver.OnReceive (new Activity (), new Intent ("fullscreen.show").PutExtra ("broadcastIdentifier", 43));
			receiver.OnReceive (new Activity (), new Intent ("fullscreen.click"));

			Assert.Empty (listener.Log);
		}
	}
}
