/*
 * Turns Java callbacks on a rewarded video listener into C# events. The constructor creates a Java
 * object of the registered implementor class. Each callback then wraps its arguments in an
 * event-args object and passes it, with the stored sender, to the matching handler field. The
 * handlers are public delegate fields that the owning code combines; a callback whose field is
 * null does nothing, and __IsEmpty reports when all seven are null.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

using MoPub.Common;
using MoPub.MobileAds;

namespace Com.Mopub.Mobileads
{
	/// <summary>
	/// Implement the MoPubRewardedVideoListener interface
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("mono/com/mopub/mobileads/MoPubRewardedVideoListenerImplementor")]
	internal sealed class IMoPubRewardedVideoListenerImplementor : global::Java.Lang.Object, IMoPubRewardedVideoListener {
		/// <summary>
		/// The object given to every handler as sender; it comes from the constructor argument, not
		/// from this listener.
		/// </summary>
		object sender;
		public EventHandler<RewardedVideoClickedEventArgs> OnRewardedVideoClickedHandler;
		public EventHandler<RewardedVideoClosedEventArgs> OnRewardedVideoClosedHandler;
		public EventHandler<RewardedVideoCompletedEventArgs> OnRewardedVideoCompletedHandler;
		public EventHandler<RewardedVideoLoadFailureEventArgs> OnRewardedVideoLoadFailureHandler;
		public EventHandler<RewardedVideoLoadSuccessEventArgs> OnRewardedVideoLoadSuccessHandler;
		public EventHandler<RewardedVideoPlaybackErrorEventArgs> OnRewardedVideoPlaybackErrorHandler;
		public EventHandler<RewardedVideoStartedEventArgs> OnRewardedVideoStartedHandler;

		public IMoPubRewardedVideoListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/mopub/mobileads/MoPubRewardedVideoListenerImplementor", "()V", Array.Empty<JValue> ()),
				JniHandleOwnership.TransferLocalRef)
		{
			// Creation is split in two so that base takes ownership of the new local reference
			// (TransferLocalRef) before the ()V creation is finished on that handle.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", Array.Empty<JValue> ());
			this.sender = sender;
		}

		public void OnRewardedVideoClicked (string adUnitId)
		{
			// Reading the field once into a local means a handler removed by another thread
			// between the null test and the call cannot cause a NullReferenceException.
			var handler = OnRewardedVideoClickedHandler;
			if (handler != null)
				handler (this.sender, new RewardedVideoClickedEventArgs (adUnitId));
		}

		public void OnRewardedVideoClosed (string adUnitId)
		{
			var handler = OnRewardedVideoClosedHandler;
			if (handler != null)
				handler (this.sender, new RewardedVideoClosedEventArgs (adUnitId));
		}

		/// <summary>
		/// Unlike the other callbacks, this one carries a collection of ad unit ids plus the
		/// reward, both handed to the event args as received.
		/// </summary>
		public void OnRewardedVideoCompleted (ICollection<string> adUnitIds, MoPubReward reward)
		{
			var handler = OnRewardedVideoCompletedHandler;
			if (handler != null)
				handler (this.sender, new RewardedVideoCompletedEventArgs (adUnitIds, reward));
		}

		public void OnRewardedVideoLoadFailure (string adUnitId, MoPubErrorCode errorCode)
		{
			var handler = OnRewardedVideoLoadFailureHandler;
			if (handler != null)
				handler (this.sender, new RewardedVideoLoadFailureEventArgs (adUnitId, errorCode));
		}

		public void OnRewardedVideoLoadSuccess (string adUnitId)
		{
			var handler = OnRewardedVideoLoadSuccessHandler;
			if (handler != null)
				handler (this.sender, new RewardedVideoLoadSuccessEventArgs (adUnitId));
		}

		public void OnRewardedVideoPlaybackError (string adUnitId, MoPubErrorCode errorCode)
		{
			var handler = OnRewardedVideoPlaybackErrorHandler;
			if (handler != null)
				handler (this.sender, new RewardedVideoPlaybackErrorEventArgs (adUnitId, errorCode));
		}

		public void OnRewardedVideoStarted (string adUnitId)
		{
			var handler = OnRewardedVideoStartedHandler;
			if (handler != null)
				handler (this.sender, new RewardedVideoStartedEventArgs (adUnitId));
		}

		/// <summary>
		/// A single non-null field among the seven makes this false.
		/// </summary>
		internal static bool __IsEmpty (IMoPubRewardedVideoListenerImplementor value)
		{
			return value.OnRewardedVideoClickedHandler == null &&
				value.OnRewardedVideoClosedHandler == null &&
				value.OnRewardedVideoCompletedHandler == null &&
				value.OnRewardedVideoLoadFailureHandler == null &&
				value.OnRewardedVideoLoadSuccessHandler == null &&
				value.OnRewardedVideoPlaybackErrorHandler == null &&
				value.OnRewardedVideoStartedHandler == null;
		}
	}
}
