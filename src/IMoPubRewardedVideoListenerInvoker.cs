/*
 * Wraps a Java object that implements the rewarded video listener so managed code can call it, and
 * holds the native entry points through which Java reaches a managed implementation. Outbound,
 * each interface method caches a Java method ID looked up on class_ref, converts its arguments to
 * JNI values, calls the Java method and deletes the local references it made. Inbound, each n_
 * method turns raw JNI handles into managed objects and calls the same interface method on the
 * managed peer of the Java this, which may be an implementor rather than an invoker. class_ref
 * lives from the constructor to Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Mopub.Mobileads
{
	/// <summary>
	/// <para>Callback interface to notify publisher's application about events related to rewarded videos.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/mopub/mobileads/MoPubRewardedVideoListener", DoNotGenerateAcw = true)]
	internal class IMoPubRewardedVideoListenerInvoker : global::Java.Lang.Object, IMoPubRewardedVideoListener, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Wraps any Java object implementing MoPubRewardedVideoListener that has no managed class of
		/// its own, so managed code can call it through the interface.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mopub/mobileads/MoPubRewardedVideoListener", typeof (IMoPubRewardedVideoListenerInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, taken from the object
		/// itself rather than from the interface; every outbound method looks up its method ID on
		/// it, so it must be set before any of them runs.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class of the listener interface itself, resolved through _members; only Validate uses
		/// it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Gives the wrapped object's own class from class_ref, not the interface class that
		/// JniPeerMembers names.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed wrapper for a Java handle through the interface type, reusing an
		/// existing peer when one is registered; transfer says whether the caller's reference is
		/// consumed.
		/// </summary>
		public static Com.Mopub.Mobileads.IMoPubRewardedVideoListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Mopub.Mobileads.IMoPubRewardedVideoListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument of the base constructor call, so a handle whose object does not
		/// implement the interface throws InvalidCastException before any wrapper takes ownership
		/// of it; the message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mopub.mobileads.MoPubRewardedVideoListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once: it is zeroed after deletion, so a
		/// repeated Dispose skips the delete, and it is freed before base.Dispose releases the
		/// object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference that is only good for the current native call,
		/// so it is promoted to a global one for class_ref and the local one is deleted at once.
		/// </summary>
		public IMoPubRewardedVideoListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cache for the inbound delegate of onRewardedVideoClicked; null until its Get…Handler
		/// method first runs.
		/// </summary>
		static Delegate cb_onRewardedVideoClicked_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds, on its first call, the delegate that JNINativeWrapper makes around
		/// n_OnRewardedVideoClicked_Ljava_lang_String_, cast to _JniMarshal_PPL_V to match that
		/// method's three IntPtr parameters and void return, and hands back the same delegate
		/// afterwards.
		/// </summary>
		static Delegate GetOnRewardedVideoClicked_Ljava_lang_String_Handler ()
		{
			if (cb_onRewardedVideoClicked_Ljava_lang_String_ == null)
				cb_onRewardedVideoClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardedVideoClicked_Ljava_lang_String_);
			return cb_onRewardedVideoClicked_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for a call from Java: every handle is borrowed (DoNotTransfer) because the
		/// JNI caller owns it, the managed peer of native__this is found or made, and the call goes
		/// through the interface to whatever managed type that peer is.
		/// </summary>
		static void n_OnRewardedVideoClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adUnitId)
		{
			Com.Mopub.Mobileads.IMoPubRewardedVideoListener __this = global::Java.Lang.Object.GetObject<Com.Mopub.Mobileads.IMoPubRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adUnitId = JNIEnv.GetString (native_adUnitId, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedVideoClicked (adUnitId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this instance; zero until the first call, then reused, since the ID
		/// stays fixed for class_ref.
		/// </summary>
		IntPtr id_onRewardedVideoClicked_Ljava_lang_String_;
		/// <summary>
		/// The Java string is a local reference made for this call and deleted right after it, so
		/// repeated calls do not fill the JNI local reference table; the argument array is stack
		/// memory that lasts only for the call.
		/// </summary>
		public unsafe void OnRewardedVideoClicked (string adUnitId)
		{
			if (id_onRewardedVideoClicked_Ljava_lang_String_ == IntPtr.Zero)
				id_onRewardedVideoClicked_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoClicked", "(Ljava/lang/String;)V");
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_adUnitId);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoClicked_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_adUnitId);
		}

		/// <summary>
		/// Closed follows the same cached-delegate and cached-method-ID pattern as clicked, with
		/// only the Java method name changed.
		/// </summary>
		static Delegate cb_onRewardedVideoClosed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoClosed_Ljava_lang_String_Handler ()
		{
			if (cb_onRewardedVideoClosed_Ljava_lang_String_ == null)
				cb_onRewardedVideoClosed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardedVideoClosed_Ljava_lang_String_);
			return cb_onRewardedVideoClosed_Ljava_lang_String_;
		}

		static void n_OnRewardedVideoClosed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adUnitId)
		{
			Com.Mopub.Mobileads.IMoPubRewardedVideoListener __this = global::Java.Lang.Object.GetObject<Com.Mopub.Mobileads.IMoPubRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adUnitId = JNIEnv.GetString (native_adUnitId, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedVideoClosed (adUnitId);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoClosed_Ljava_lang_String_;
		public unsafe void OnRewardedVideoClosed (string adUnitId)
		{
			if (id_onRewardedVideoClosed_Ljava_lang_String_ == IntPtr.Zero)
				id_onRewardedVideoClosed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoClosed", "(Ljava/lang/String;)V");
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_adUnitId);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoClosed_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_adUnitId);
		}

		/// <summary>
		/// The completed callback takes a java.util.Set of ad unit ids rather than one id string,
		/// plus a MoPubReward, so its delegate type _JniMarshal_PPLL_V matches the four IntPtr
		/// parameters of its n_ method.
		/// </summary>
		static Delegate cb_onRewardedVideoCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_Handler ()
		{
			if (cb_onRewardedVideoCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_ == null)
				cb_onRewardedVideoCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRewardedVideoCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_);
			return cb_onRewardedVideoCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_;
		}

		/// <summary>
		/// JavaSet&lt;string&gt;.FromJniHandle gives a managed ICollection&lt;string&gt; for the
		/// borrowed Set, and the reward is looked up as its managed peer; neither takes over the
		/// caller's reference.
		/// </summary>
		static void n_OnRewardedVideoCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adUnitIds, IntPtr native_reward)
		{
			Com.Mopub.Mobileads.IMoPubRewardedVideoListener __this = global::Java.Lang.Object.GetObject<Com.Mopub.Mobileads.IMoPubRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.ICollection<string> adUnitIds = Android.Runtime.JavaSet<string>.FromJniHandle (native_adUnitIds, JniHandleOwnership.DoNotTransfer);
			global::MoPub.Common.MoPubReward reward = global::Java.Lang.Object.GetObject<global::MoPub.Common.MoPubReward> (native_reward, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedVideoCompleted (adUnitIds, reward);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_;
		/// <summary>
		/// ToLocalJniHandle turns the managed collection into a Java Set local reference, which is
		/// deleted after the call; the reward already is a Java object, so its own handle is passed
		/// and left alone, with a null reward sent as a null reference.
		/// </summary>
		public unsafe void OnRewardedVideoCompleted (System.Collections.Generic.ICollection<string> adUnitIds, global::MoPub.Common.MoPubReward reward)
		{
			if (id_onRewardedVideoCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_ == IntPtr.Zero)
				id_onRewardedVideoCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoCompleted", "(Ljava/util/Set;Lcom/mopub/common/MoPubReward;)V");
			IntPtr native_adUnitIds = Android.Runtime.JavaSet<string>.ToLocalJniHandle (adUnitIds);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_adUnitIds);
			__args [1] = new JValue ((reward == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reward).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_, __args);
			JNIEnv.DeleteLocalRef (native_adUnitIds);
		}

		/// <summary>
		/// Load failure carries a second object argument, the Java error code, so its delegate also
		/// uses _JniMarshal_PPLL_V.
		/// </summary>
		static Delegate cb_onRewardedVideoLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_Handler ()
		{
			if (cb_onRewardedVideoLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_ == null)
				cb_onRewardedVideoLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRewardedVideoLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_);
			return cb_onRewardedVideoLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_;
		}

		/// <summary>
		/// The error code arrives as a borrowed Java object reference and is looked up as its
		/// managed MoPubErrorCode peer before the interface call.
		/// </summary>
		static void n_OnRewardedVideoLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adUnitId, IntPtr native_errorCode)
		{
			Com.Mopub.Mobileads.IMoPubRewardedVideoListener __this = global::Java.Lang.Object.GetObject<Com.Mopub.Mobileads.IMoPubRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adUnitId = JNIEnv.GetString (native_adUnitId, JniHandleOwnership.DoNotTransfer);
			global::MoPub.MobileAds.MoPubErrorCode errorCode = global::Java.Lang.Object.GetObject<global::MoPub.MobileAds.MoPubErrorCode> (native_errorCode, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedVideoLoadFailure (adUnitId, errorCode);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_;
		/// <summary>
		/// Only the string's local reference is deleted; the error code's handle belongs to its
		/// managed peer, and a null error code is sent as a null reference.
		/// </summary>
		public unsafe void OnRewardedVideoLoadFailure (string adUnitId, global::MoPub.MobileAds.MoPubErrorCode errorCode)
		{
			if (id_onRewardedVideoLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_ == IntPtr.Zero)
				id_onRewardedVideoLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoLoadFailure", "(Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V");
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_adUnitId);
			__args [1] = new JValue ((errorCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorCode).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_, __args);
			JNIEnv.DeleteLocalRef (native_adUnitId);
		}

		/// <summary>
		/// Load success has the single-string shape of the clicked callback, so it uses the same
		/// _JniMarshal_PPL_V delegate type.
		/// </summary>
		static Delegate cb_onRewardedVideoLoadSuccess_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoLoadSuccess_Ljava_lang_String_Handler ()
		{
			if (cb_onRewardedVideoLoadSuccess_Ljava_lang_String_ == null)
				cb_onRewardedVideoLoadSuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardedVideoLoadSuccess_Ljava_lang_String_);
			return cb_onRewardedVideoLoadSuccess_Ljava_lang_String_;
		}

		static void n_OnRewardedVideoLoadSuccess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adUnitId)
		{
			Com.Mopub.Mobileads.IMoPubRewardedVideoListener __this = global::Java.Lang.Object.GetObject<Com.Mopub.Mobileads.IMoPubRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adUnitId = JNIEnv.GetString (native_adUnitId, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedVideoLoadSuccess (adUnitId);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoLoadSuccess_Ljava_lang_String_;
		/// <summary>
		/// Same outbound steps as OnRewardedVideoClicked, on the Java method
		/// onRewardedVideoLoadSuccess.
		/// </summary>
		public unsafe void OnRewardedVideoLoadSuccess (string adUnitId)
		{
			if (id_onRewardedVideoLoadSuccess_Ljava_lang_String_ == IntPtr.Zero)
				id_onRewardedVideoLoadSuccess_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoLoadSuccess", "(Ljava/lang/String;)V");
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_adUnitId);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoLoadSuccess_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_adUnitId);
		}

		/// <summary>
		/// Playback error has the same two-argument shape as load failure: an ad unit id string and
		/// a Java error code.
		/// </summary>
		static Delegate cb_onRewardedVideoPlaybackError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoPlaybackError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_Handler ()
		{
			if (cb_onRewardedVideoPlaybackError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_ == null)
				cb_onRewardedVideoPlaybackError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRewardedVideoPlaybackError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_);
			return cb_onRewardedVideoPlaybackError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_;
		}

		static void n_OnRewardedVideoPlaybackError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adUnitId, IntPtr native_errorCode)
		{
			Com.Mopub.Mobileads.IMoPubRewardedVideoListener __this = global::Java.Lang.Object.GetObject<Com.Mopub.Mobileads.IMoPubRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adUnitId = JNIEnv.GetString (native_adUnitId, JniHandleOwnership.DoNotTransfer);
			global::MoPub.MobileAds.MoPubErrorCode errorCode = global::Java.Lang.Object.GetObject<global::MoPub.MobileAds.MoPubErrorCode> (native_errorCode, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedVideoPlaybackError (adUnitId, errorCode);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoPlaybackError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_;
		/// <summary>
		/// Like OnRewardedVideoLoadFailure, it frees only the string it created and passes the
		/// error code's existing handle.
		/// </summary>
		public unsafe void OnRewardedVideoPlaybackError (string adUnitId, global::MoPub.MobileAds.MoPubErrorCode errorCode)
		{
			if (id_onRewardedVideoPlaybackError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_ == IntPtr.Zero)
				id_onRewardedVideoPlaybackError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoPlaybackError", "(Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V");
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_adUnitId);
			__args [1] = new JValue ((errorCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorCode).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoPlaybackError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_, __args);
			JNIEnv.DeleteLocalRef (native_adUnitId);
		}

		/// <summary>
		/// Started is the last of the seven callbacks, again taking a single ad unit id string.
		/// </summary>
		static Delegate cb_onRewardedVideoStarted_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRewardedVideoStarted_Ljava_lang_String_Handler ()
		{
			if (cb_onRewardedVideoStarted_Ljava_lang_String_ == null)
				cb_onRewardedVideoStarted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardedVideoStarted_Ljava_lang_String_);
			return cb_onRewardedVideoStarted_Ljava_lang_String_;
		}

		static void n_OnRewardedVideoStarted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adUnitId)
		{
			Com.Mopub.Mobileads.IMoPubRewardedVideoListener __this = global::Java.Lang.Object.GetObject<Com.Mopub.Mobileads.IMoPubRewardedVideoListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adUnitId = JNIEnv.GetString (native_adUnitId, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedVideoStarted (adUnitId);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedVideoStarted_Ljava_lang_String_;
		/// <summary>
		/// The ID for onRewardedVideoStarted is looked up on class_ref, the wrapped object's own
		/// class, so the method must exist there with the (Ljava/lang/String;)V signature or
		/// GetMethodID fails.
		/// </summary>
		public unsafe void OnRewardedVideoStarted (string adUnitId)
		{
			if (id_onRewardedVideoStarted_Ljava_lang_String_ == IntPtr.Zero)
				id_onRewardedVideoStarted_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRewardedVideoStarted", "(Ljava/lang/String;)V");
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_adUnitId);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRewardedVideoStarted_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_adUnitId);
		}

	}
}
