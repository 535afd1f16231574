/*
 * Routes Java rewarded-ad listener callbacks to .NET event handlers. The constructor first creates
 * and initializes a matching Java object through JNI. Each callback then reads one public handler
 * field and, if it is set, calls it with the stored sender and a new event-args object wrapping
 * the callback's arguments. __IsEmpty lets callers tell whether any handler is still attached.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

using MoPub.Common;
using MoPub.MobileAds;

namespace Com.Mopub.Mobileads
{
	/// <summary>
	/// Implement the MoPubRewardedAdListener interface
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/mopub/mobileads/MoPubRewardedAdListenerImplementor")]
	internal sealed class IMoPubRewardedAdListenerImplementor : global::Java.Lang.Object, IMoPubRewardedAdListener {
		/// <summary>
		/// Passed as the sender argument to every handler, so subscribers see the object given to
		/// the constructor rather than this listener.
		/// </summary>
		object sender;
		public EventHandler<RewardedAdClickedEventArgs> OnRewardedAdClickedHandler;
		public EventHandler<RewardedAdClosedEventArgs> OnRewardedAdClosedHandler;
		public EventHandler<RewardedAdCompletedEventArgs> OnRewardedAdCompletedHandler;
		public EventHandler<RewardedAdLoadFailureEventArgs> OnRewardedAdLoadFailureHandler;
		public EventHandler<RewardedAdLoadSuccessEventArgs> OnRewardedAdLoadSuccessHandler;
		public EventHandler<RewardedAdShowErrorEventArgs> OnRewardedAdShowErrorHandler;
		public EventHandler<RewardedAdStartedEventArgs> OnRewardedAdStartedHandler;

		/// <summary>
		/// StartCreateInstance allocates the Java object for the no-argument constructor signature
		/// "()V", and TransferLocalRef hands that local reference to this wrapper.
		/// </summary>
		public IMoPubRewardedAdListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/mopub/mobileads/MoPubRewardedAdListenerImplementor", "()V", Array.Empty<JValue> ()),
				JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java constructor on the handle. It must follow the base call, because the
			// handle does not exist until then.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", Array.Empty<JValue> ());
			this.sender = sender;
		}

		public void OnRewardedAdClicked (string adUnitId)
		{
			// The field is copied to a local before the null check, so a handler cleared on
			// another thread between the check and the call cannot cause a null invocation.
			var handler = OnRewardedAdClickedHandler;
			if (handler != null)
				handler (this.sender, new RewardedAdClickedEventArgs (adUnitId));
		}

		public void OnRewardedAdClosed (string adUnitId)
		{
			var handler = OnRewardedAdClosedHandler;
			if (handler != null)
				handler (this.sender, new RewardedAdClosedEventArgs (adUnitId));
		}

		/// <summary>
		/// Unlike the other callbacks, this one carries a collection of ad unit IDs plus the
		/// reward, and both are passed on as received.
		/// </summary>
		public void OnRewardedAdCompleted (ICollection<string> adUnitIds, MoPubReward reward)
		{
			var handler = OnRewardedAdCompletedHandler;
			if (handler != null)
				handler (this.sender, new RewardedAdCompletedEventArgs (adUnitIds, reward));
		}

		public void OnRewardedAdLoadFailure (string adUnitId, MoPubErrorCode errorCode)
		{
			var handler = OnRewardedAdLoadFailureHandler;
			if (handler != null)
				handler (this.sender, new RewardedAdLoadFailureEventArgs (adUnitId, errorCode));
		}

		public void OnRewardedAdLoadSuccess (string adUnitId)
		{
			var handler = OnRewardedAdLoadSuccessHandler;
			if (handler != null)
				handler (this.sender, new RewardedAdLoadSuccessEventArgs (adUnitId));
		}

		public void OnRewardedAdShowError (string adUnitId, MoPubErrorCode errorCode)
		{
			var handler = OnRewardedAdShowErrorHandler;
			if (handler != null)
				handler (this.sender, new RewardedAdShowErrorEventArgs (adUnitId, errorCode));
		}

		public void OnRewardedAdStarted (string adUnitId)
		{
			var handler = OnRewardedAdStartedHandler;
			if (handler != null)
				handler (this.sender, new RewardedAdStartedEventArgs (adUnitId));
		}

		/// <summary>
		/// Returns true only when all seven handler fields are null. A null value throws
		/// NullReferenceException on the first field access.
		/// </summary>
		internal static bool __IsEmpty (IMoPubRewardedAdListenerImplementor value)
		{
			return value.OnRewardedAdClickedHandler == null &&
				value.OnRewardedAdClosedHandler == null &&
				value.OnRewardedAdCompletedHandler == null &&
				value.OnRewardedAdLoadFailureHandler == null &&
				value.OnRewardedAdLoadSuccessHandler == null &&
				value.OnRewardedAdShowErrorHandler == null &&
				value.OnRewardedAdStartedHandler == null;
		}
	}
}
