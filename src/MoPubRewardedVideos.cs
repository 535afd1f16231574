/*
 * Binds a Java rewarded-video API to C# through JNI. Each static method turns its managed
 * arguments into JNI values, calls the Java static method whose name and signature are joined in
 * its id string, and frees the local references it created in a finally block. Ad units are named
 * by string ids in every call. Callbacks reach C# either through an IMoPubRewardedVideoListener
 * passed directly to SetRewardedVideoListener, or through the seven events. The events share one
 * listener implementor per instance, kept in a weak-reference field, and install or clear it
 * through that same static setter.
 */
using Android.Runtime;
using System;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Database;
using Android.Content;
using Android.Widget;
using Java.Lang;
using Java.Interop;
using System.Collections;
using System.Collections.Generic;

namespace Com.Mopub.Mobileads {

	/// <summary>
	/// <para>An API to handle rewarded videos.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/mopub/mobileads/MoPubRewardedVideos", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public class MoPubRewardedVideos : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class once; every static call below finds its Java method through this
		/// instance, using the id string as the key.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mopub/mobileads/MoPubRewardedVideos", typeof (MoPubRewardedVideos));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java object; the transfer flag controls whether the wrapper
		/// owns the JNI reference.
		/// </summary>
		protected MoPubRewardedVideos (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='MoPubRewardedVideos']/constructor[@name='MoPubRewardedVideos' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MoPubRewardedVideos () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already present means the Java peer exists, so construction stops
			// to avoid creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object, lets SetHandle take ownership of the local reference,
				// then runs the no-argument constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='MoPubRewardedVideos']/method[@name='getAvailableRewards' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAvailableRewards", "(Ljava/lang/String;)Ljava/util/Set;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<global::MoPub.Common.MoPubReward> GetAvailableRewards (string? adUnitId)
		{
			// The id joins the Java method name and its JNI signature; it must match the Register
			// attribute above, or the method cannot be found when called.
			const string __id = "getAvailableRewards.(Ljava/lang/String;)Ljava/util/Set;";
			// Creates a JNI local reference to a Java copy of the string; the finally block frees
			// it even when the call throws.
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			try {
				// The argument buffer lives on the stack only for this call, so its pointer must
				// not outlive the method.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_adUnitId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned Java Set as an ICollection and takes ownership of its local
				// reference, so the wrapper releases it rather than this method.
				return global::Android.Runtime.JavaSet<global::MoPub.Common.MoPubReward>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='MoPubRewardedVideos']/method[@name='hasRewardedVideo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasRewardedVideo", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool HasRewardedVideo (string? adUnitId)
		{
			const string __id = "hasRewardedVideo.(Ljava/lang/String;)Z";
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_adUnitId);
				// The Java boolean is returned as is; no reference is created for it, so only the
				// id string needs freeing.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='MoPubRewardedVideos']/method[@name='loadRewardedVideo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mopub.common.MediationSettings...']]"
		[Register ("loadRewardedVideo", "(Ljava/lang/String;[Lcom/mopub/common/MediationSettings;)V", "")]
		public static unsafe void LoadRewardedVideo (string? adUnitId, params global::MoPub.Common.IMediationSettings[]? mediationSettings)
		{
			// With no settings given, params supplies an empty array; only an explicit null
			// reaches the code below as null.
			const string __id = "loadRewardedVideo.(Ljava/lang/String;[Lcom/mopub/common/MediationSettings;)V";
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			// Builds a Java array holding the handles of the settings objects; its local reference
			// is freed in the finally block only when the managed array is not null.
			IntPtr native_mediationSettings = JNIEnv.NewArray (mediationSettings);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_adUnitId);
				__args [1] = new JniArgumentValue (native_mediationSettings);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
				if (mediationSettings != null) {
					// Copies the Java array's elements back into the managed array before freeing
					// it, so any element the Java call replaced shows up in the caller's array.
					JNIEnv.CopyArray (native_mediationSettings, mediationSettings);
					JNIEnv.DeleteLocalRef (native_mediationSettings);
				}
				// Keeps the settings objects reachable until the call ends, since Java was given
				// only their raw handles.
				GC.KeepAlive (mediationSettings);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='MoPubRewardedVideos']/method[@name='loadRewardedVideo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mopub.mobileads.MoPubRewardedVideoManager.RequestParameters'] and parameter[3][@type='com.mopub.common.MediationSettings...']]"
		[Register ("loadRewardedVideo", "(Ljava/lang/String;Lcom/mopub/mobileads/MoPubRewardedVideoManager$RequestParameters;[Lcom/mopub/common/MediationSettings;)V", "")]
		public static unsafe void LoadRewardedVideo (string? adUnitId, global::Com.Mopub.Mobileads.MoPubRewardedVideoManager.RequestParameters? requestParameters, params global::MoPub.Common.IMediationSettings[]? mediationSettings)
		{
			// Differs from the overload above only in the request parameters passed between the id
			// and the settings.
			const string __id = "loadRewardedVideo.(Ljava/lang/String;Lcom/mopub/mobileads/MoPubRewardedVideoManager$RequestParameters;[Lcom/mopub/common/MediationSettings;)V";
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			IntPtr native_mediationSettings = JNIEnv.NewArray (mediationSettings);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_adUnitId);
				// A null request sends a null Java reference; otherwise the wrapper's existing
				// handle is reused, so no new reference has to be freed.
				__args [1] = new JniArgumentValue (requestParameters == null ? IntPtr.Zero : requestParameters.Handle);
				__args [2] = new JniArgumentValue (native_mediationSettings);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
				if (mediationSettings != null) {
					JNIEnv.CopyArray (native_mediationSettings, mediationSettings);
					JNIEnv.DeleteLocalRef (native_mediationSettings);
				}
				// Stops the request wrapper from being collected while the Java call may still be
				// using its handle.
				GC.KeepAlive (requestParameters);
				GC.KeepAlive (mediationSettings);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='MoPubRewardedVideos']/method[@name='selectReward' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mopub.common.MoPubReward']]"
		[Register ("selectReward", "(Ljava/lang/String;Lcom/mopub/common/MoPubReward;)V", "")]
		public static unsafe void SelectReward (string? adUnitId, global::MoPub.Common.MoPubReward? selectedReward)
		{
			// Selects which reward the ad unit grants, using a reward object such as one obtained
			// from GetAvailableRewards.
			const string __id = "selectReward.(Ljava/lang/String;Lcom/mopub/common/MoPubReward;)V";
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_adUnitId);
				// Sends the reward's existing Java handle, or a null reference when no reward is
				// given; nothing is created here, so only the string is freed.
				__args [1] = new JniArgumentValue (selectedReward == null ? IntPtr.Zero : ((global::Java.Lang.Object) selectedReward).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
				GC.KeepAlive (selectedReward);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='MoPubRewardedVideos']/method[@name='setRewardedVideoListener' and count(parameter)=1 and parameter[1][@type='com.mopub.mobileads.MoPubRewardedVideoListener']]"
		[Register ("setRewardedVideoListener", "(Lcom/mopub/mobileads/MoPubRewardedVideoListener;)V", "")]
		public static unsafe void SetRewardedVideoListener (global::Com.Mopub.Mobileads.IMoPubRewardedVideoListener? listener)
		{
			// The events below call this same method to install or clear their shared implementor.
			const string __id = "setRewardedVideoListener.(Lcom/mopub/mobileads/MoPubRewardedVideoListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object exposes the handle, so a listener that implements
				// the interface without deriving from Java.Lang.Object fails this cast; null
				// clears the listener.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Holds this instance's implementor, which all seven events share; EventHelper reads and
		/// replaces it by ref, and the weak reference does not by itself keep the implementor
		/// alive.
		/// </summary>
		WeakReference? weak_implementor_SetRewardedVideoListener;

		/// <summary>
		///   <para>Called when an ad unit is clicked.</para>
		/// </summary>
		public event EventHandler<RewardedVideoClickedEventArgs>? RewardedVideoClicked {
			// The first subscription creates an implementor and passes it to
			// SetRewardedVideoListener; later ones only attach the handler to the implementor
			// already stored.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedVideoListener, global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor>(
						ref weak_implementor_SetRewardedVideoListener,
						__CreateIMoPubRewardedVideoListenerImplementor,
						SetRewardedVideoListener,
						__h => __h.OnRewardedVideoClickedHandler += value);
			}
			remove {
				// Detaches the handler, then clears the Java listener with
				// SetRewardedVideoListener(null) only when __IsEmpty reports that no event
				// handlers remain, so the other events keep working.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedVideoListener, global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor>(
						ref weak_implementor_SetRewardedVideoListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor.__IsEmpty,
						v => SetRewardedVideoListener (null),
						__h => __h.OnRewardedVideoClickedHandler -= value);
			}
		}

		/// <summary>
		///   <para>Called when rewarded video is closed.</para>
		/// </summary>
		public event EventHandler<RewardedVideoClosedEventArgs>? RewardedVideoClosed {
			// Same add path as RewardedVideoClicked, attaching to the closed handler on the shared
			// implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedVideoListener, global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor>(
						ref weak_implementor_SetRewardedVideoListener,
						__CreateIMoPubRewardedVideoListenerImplementor,
						SetRewardedVideoListener,
						__h => __h.OnRewardedVideoClosedHandler += value);
			}
			// Clears the listener only once the closed handler and all the others are gone.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedVideoListener, global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor>(
						ref weak_implementor_SetRewardedVideoListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor.__IsEmpty,
						v => SetRewardedVideoListener (null),
						__h => __h.OnRewardedVideoClosedHandler -= value);
			}
		}

		/// <summary>
		///   <para>Called when a rewarded video is completed.</para>
		/// </summary>
		public event EventHandler<RewardedVideoCompletedEventArgs>? RewardedVideoCompleted {
			// Attaches to the completed handler, creating and installing the implementor if none
			// is stored yet.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedVideoListener, global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor>(
						ref weak_implementor_SetRewardedVideoListener,
						__CreateIMoPubRewardedVideoListenerImplementor,
						SetRewardedVideoListener,
						__h => __h.OnRewardedVideoCompletedHandler += value);
			}
			// Detaches the completed handler; the shared __IsEmpty check decides whether the Java
			// listener is cleared.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedVideoListener, global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor>(
						ref weak_implementor_SetRewardedVideoListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor.__IsEmpty,
						v => SetRewardedVideoListener (null),
						__h => __h.OnRewardedVideoCompletedHandler -= value);
			}
		}

		/// <summary>
		///   <para>Called when an ad load failed.</para>
		/// </summary>
		public event EventHandler<RewardedVideoLoadFailureEventArgs>? RewardedVideoLoadFailure {
			// Attaches to the load-failure handler on the shared implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedVideoListener, global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor>(
						ref weak_implementor_SetRewardedVideoListener,
						__CreateIMoPubRewardedVideoListenerImplementor,
						SetRewardedVideoListener,
						__h => __h.OnRewardedVideoLoadFailureHandler += value);
			}
			// Detaches the load-failure handler; the Java listener stays set while any other event
			// still has a handler.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedVideoListener, global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor>(
						ref weak_implementor_SetRewardedVideoListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor.__IsEmpty,
						v => SetRewardedVideoListener (null),
						__h => __h.OnRewardedVideoLoadFailureHandler -= value);
			}
		}

		/// <summary>
		///   <para>Called when an ad has been loaded.</para>
		/// </summary>
		public event EventHandler<RewardedVideoLoadSuccessEventArgs>? RewardedVideoLoadSuccess {
			// Attaches to the load-success handler, which pairs with the LoadRewardedVideo calls
			// above.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedVideoListener, global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor>(
						ref weak_implementor_SetRewardedVideoListener,
						__CreateIMoPubRewardedVideoListenerImplementor,
						SetRewardedVideoListener,
						__h => __h.OnRewardedVideoLoadSuccessHandler += value);
			}
			// Detaches the load-success handler, using the same emptiness rule as the other
			// events.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedVideoListener, global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor>(
						ref weak_implementor_SetRewardedVideoListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor.__IsEmpty,
						v => SetRewardedVideoListener (null),
						__h => __h.OnRewardedVideoLoadSuccessHandler -= value);
			}
		}

		/// <summary>
		///   <para>Called when a playback error has occurred.</para>
		/// </summary>
		public event EventHandler<RewardedVideoPlaybackErrorEventArgs>? RewardedVideoPlaybackError {
			// Attaches to the playback-error handler on the shared implementor.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedVideoListener, global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor>(
						ref weak_implementor_SetRewardedVideoListener,
						__CreateIMoPubRewardedVideoListenerImplementor,
						SetRewardedVideoListener,
						__h => __h.OnRewardedVideoPlaybackErrorHandler += value);
			}
			// Detaches the playback-error handler; the last removal across all events clears the
			// listener.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedVideoListener, global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor>(
						ref weak_implementor_SetRewardedVideoListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor.__IsEmpty,
						v => SetRewardedVideoListener (null),
						__h => __h.OnRewardedVideoPlaybackErrorHandler -= value);
			}
		}

		/// <summary>
		///   <para>Called when an ad starts playing.</para>
		/// </summary>
		public event EventHandler<RewardedVideoStartedEventArgs>? RewardedVideoStarted {
			// Attaches to the started handler, which pairs with the ShowRewardedVideo calls below.
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedVideoListener, global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor>(
						ref weak_implementor_SetRewardedVideoListener,
						__CreateIMoPubRewardedVideoListenerImplementor,
						SetRewardedVideoListener,
						__h => __h.OnRewardedVideoStartedHandler += value);
			}
			// Detaches the started handler under the same emptiness rule.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedVideoListener, global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor>(
						ref weak_implementor_SetRewardedVideoListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor.__IsEmpty,
						v => SetRewardedVideoListener (null),
						__h => __h.OnRewardedVideoStartedHandler -= value);
			}
		}

		/// <summary>
		/// Factory that EventHelper uses only when no live implementor is stored; it gives the new
		/// implementor a reference to this instance.
		/// </summary>
		private global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor __CreateIMoPubRewardedVideoListenerImplementor ()
		{
			return new global::Com.Mopub.Mobileads.IMoPubRewardedVideoListenerImplementor (this);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='MoPubRewardedVideos']/method[@name='showRewardedVideo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("showRewardedVideo", "(Ljava/lang/String;)V", "")]
		public static unsafe void ShowRewardedVideo (string? adUnitId)
		{
			// Sends only the ad unit id; the overload below also passes a custom data string.
			const string __id = "showRewardedVideo.(Ljava/lang/String;)V";
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_adUnitId);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='MoPubRewardedVideos']/method[@name='showRewardedVideo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("showRewardedVideo", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void ShowRewardedVideo (string? adUnitId, string? customData)
		{
			const string __id = "showRewardedVideo.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			// Each string gets its own local reference, and both are freed in the finally block.
			IntPtr native_customData = JNIEnv.NewString (customData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_adUnitId);
				__args [1] = new JniArgumentValue (native_customData);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
				// Both local references are released even when the Java call throws, so repeated
				// calls do not pile up references.
				JNIEnv.DeleteLocalRef (native_customData);
			}
		}

	}
}
