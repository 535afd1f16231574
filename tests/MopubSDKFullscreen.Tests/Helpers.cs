/*
 * Test helpers that watch the library from outside. AdEvents subscribes to all seven events of the
 * shared MoPubRewardedAds.Instance when it is built and records each as a text line with its
 * sender; it also keeps the last reward and error code. RecordingListener writes the same line
 * format as an app listener, so tests on either path compare against identical expected lists.
 * RecordingFactory installs itself as the adapter factory, records every adapter it makes and puts
 * the old factory back when disposed. AdEvents and RecordingFactory are created with `using`, so
 * each test leaves the shared state as it found it, and the assembly attribute keeps tests from
 * running in parallel.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Com.Mopub.Mobileads;
using Com.Mopub.Mobileads.Factories;
using MoPub.Common;
using MoPub.MobileAds;
using Xunit;

// The stand-in is one process-wide state, like a JVM: tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace MopubSDKFullscreen.Tests
{
	/// <summary>
	/// Records the seven events of MoPubRewardedAds.Instance as lines; disposing removes every handler.
	/// </summary>
	sealed class AdEvents : IDisposable {
		/// <summary>
		/// Captured once, so Dispose removes the handlers from the same object they were added to.
		/// </summary>
		readonly MoPubRewardedAds ads = MoPubRewardedAds.Instance;
		/// <summary>
		/// Log and Senders always grow together, so Senders[i] is the sender of Log[i].
		/// </summary>
		public readonly List<string> Log = new List<string> ();
		public readonly List<object> Senders = new List<object> ();
		/// <summary>
		/// Set only by the completed event, and holds the last reward seen.
		/// </summary>
		public MoPubReward Reward;
		/// <summary>
		/// Written by both load failure and show error, so it holds whichever came last.
		/// </summary>
		public MoPubErrorCode ErrorCode;

		public AdEvents ()
		{
			ads.RewardedAdLoadSuccess += OnLoadSuccess;
			ads.RewardedAdLoadFailure += OnLoadFailure;
			ads.RewardedAdStarted += OnStarted;
			ads.RewardedAdClicked += OnClicked;
			ads.RewardedAdCompleted += OnCompleted;
			ads.RewardedAdClosed += OnClosed;
			ads.RewardedAdShowError += OnShowError;
		}

		void Add (object sender, string line)
		{
			Senders.Add (sender);
			Log.Add (line);
		}

		/// <summary>
		/// Every line is the event name followed by its ad unit id, for example "loadSuccess job1".
		/// </summary>
		void OnLoadSuccess (object sender, RewardedAdLoadSuccessEventArgs e) => Add (sender, "loadSuccess " + e.AdUnitId);
		void OnStarted (object sender, RewardedAdStartedEventArgs e) => Add (sender, "started " + e.AdUnitId);
		void OnClicked (object sender, RewardedAdClickedEventArgs e) => Add (sender, "clicked " + e.AdUnitId);
		void OnClosed (object sender, RewardedAdClosedEventArgs e) => Add (sender, "closed " + e.AdUnitId);

		void OnLoadFailure (object sender, RewardedAdLoadFailureEventArgs e)
		{
			ErrorCode = e.ErrorCode;
			Add (sender, $"loadFailure {e.AdUnitId} {e.ErrorCode}");
		}

		void OnCompleted (object sender, RewardedAdCompletedEventArgs e)
		{
			Reward = e.Reward;
			// The ad unit ids are joined with commas and the reward is formatted by its ToString,
			// giving for example "completed job3 1 coins".
			Add (sender, $"completed {string.Join (",", e.AdUnitIds)} {e.Reward}");
		}

		void OnShowError (object sender, RewardedAdShowErrorEventArgs e)
		{
			ErrorCode = e.ErrorCode;
			Add (sender, $"showError {e.AdUnitId} {e.ErrorCode}");
		}

		/// <summary>
		/// Removes every handler added by the constructor. Without this, events raised in later
		/// tests would still land in this log, because the instance is shared.
		/// </summary>
		public void Dispose ()
		{
			ads.RewardedAdLoadSuccess -= OnLoadSuccess;
			ads.RewardedAdLoadFailure -= OnLoadFailure;
			ads.RewardedAdStarted -= OnStarted;
			ads.RewardedAdClicked -= OnClicked;
			ads.RewardedAdCompleted -= OnCompleted;
			ads.RewardedAdClosed -= OnClosed;
			ads.RewardedAdShowError -= OnShowError;
		}
	}

	/// <summary>
	/// An app's own rewarded-ad listener, recording each callback as a line.
	/// </summary>
	sealed class RecordingListener : Java.Lang.Object, IMoPubRewardedAdListener {
		public readonly List<string> Log = new List<string> ();

		public void OnRewardedAdLoadSuccess (string adUnitId) => Log.Add ("loadSuccess " + adUnitId);
		public void OnRewardedAdLoadFailure (string adUnitId, MoPubErrorCode errorCode) => Log.Add ($"loadFailure {adUnitId} {errorCode}");
		public void OnRewardedAdStarted (string adUnitId) => Log.Add ("started " + adUnitId);
		public void OnRewardedAdClicked (string adUnitId) => Log.Add ("clicked " + adUnitId);
		/// <summary>
		/// Uses the same format as AdEvents, so an expected list fits either recorder.
		/// </summary>
		public void OnRewardedAdCompleted (ICollection<string> adUnitIds, MoPubReward reward) => Log.Add ($"completed {string.Join (",", adUnitIds)} {reward}");
		public void OnRewardedAdClosed (string adUnitId) => Log.Add ("closed " + adUnitId);
		public void OnRewardedAdShowError (string adUnitId, MoPubErrorCode errorCode) => Log.Add ($"showError {adUnitId} {errorCode}");
	}

	/// <summary>
	/// An app's adapter factory: it records each creation and makes the adapter with the base's.
	/// Disposing puts the factory that was set before back.
	/// </summary>
	sealed class RecordingFactory : FullscreenAdAdapterFactory, IDisposable {
		/// <summary>
		/// The field initializer runs before the constructor body, so this captures the factory
		/// that was set before SetInstance(this).
		/// </summary>
		readonly FullscreenAdAdapterFactory previous = Instance;
		public readonly List<(Context Context, string ClassName, AdData AdData, FullscreenAdAdapter Adapter)> Created = new List<(Context, string, AdData, FullscreenAdAdapter)> ();

		public RecordingFactory ()
		{
			SetInstance (this);
		}

		/// <summary>
		/// Calls the base first and records the result afterwards. The adapter is returned
		/// unchanged, so loading behaves as it would without the recorder.
		/// </summary>
		protected override FullscreenAdAdapter InternalCreate (Context context, string className, AdData adData)
		{
			var adapter = base.InternalCreate (context, className, adData);
			Created.Add ((context, className, adData, adapter));
			return adapter;
		}

		/// <summary>
		/// This is an explicit interface implementation, so it runs only through IDisposable, as in
		/// a `using` declaration.
		/// </summary>
		void IDisposable.Dispose ()
		{
			SetInstance (previous);
		}
	}

	/// <summary>
	/// Records the three interaction callbacks of an event-forwarding receiver as single words.
	/// </summary>
	sealed class RecordingInteractionListener : Java.Lang.Object, IAdLifecycleListenerInteractionListener {
		public readonly List<string> Log = new List<string> ();

		public void OnAdShown () => Log.Add ("shown");
		public void OnAdClicked () => Log.Add ("clicked");
		public void OnAdDismissed () => Log.Add ("dismissed");
	}

	/// <summary>
	/// This type and AdUnitSettings are empty but distinct, so a lookup by class can tell global
	/// settings from per-ad-unit settings.
	/// </summary>
	sealed class GlobalSettings : Java.Lang.Object, IMediationSettings {
	}

	sealed class AdUnitSettings : Java.Lang.Object, IMediationSettings {
	}
}
