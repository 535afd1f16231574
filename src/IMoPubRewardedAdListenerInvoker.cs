/*
 * Lets managed code hold a Java object that implements the rewarded-ad listener interface and use
 * it as IMoPubRewardedAdListener, with calls flowing both ways over JNI. Each managed On... method
 * lazily resolves its Java method ID against class_ref, turns its arguments into JNI values and
 * invokes the Java method. Each static n_ method is the reverse path: it wraps raw handles from
 * Java as managed values and calls the same-named member on the managed listener. The constructor
 * must run first, because it checks the instance type and takes the global class reference that
 * every method-ID lookup uses and that Dispose releases.
 */
using System;
using Android.Runtime;

namespace Com.Mopub.Mobileads
{
	/// <summary>
	/// <para>Callback interface to notify publisher's application about events related to rewarded ads.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/mopub/mobileads/MoPubRewardedAdListener", DoNotGenerateAcw = true)]
	internal class IMoPubRewardedAdListenerInvoker : global::Java.Lang.Object, IMoPubRewardedAdListener, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// JNI lookup table for the Java interface; JniPeerMembers and ThresholdType report it,
		/// while ThresholdClass reports the per-instance class_ref.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mopub/mobileads/MoPubRewardedAdListener", typeof (IMoPubRewardedAdListenerInvoker));

		/// <summary>
		/// Global reference to the concrete Java class of the wrapped object, taken in the
		/// constructor and deleted in Dispose. Method IDs are resolved against it rather than
		/// against the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class, used by Validate to type-check incoming objects.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed listener for a raw handle; transfer tells the runtime whether it
		/// takes ownership of the reference.
		/// </summary>
		public static Com.Mopub.Mobileads.IMoPubRewardedAdListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Mopub.Mobileads.IMoPubRewardedAdListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base-constructor argument, so a Java object that does not implement the
		/// interface throws InvalidCastException naming its real Java class before any wrapper
		/// state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mopub.mobileads.MoPubRewardedAdListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference at most once: zeroing it makes a repeated Dispose skip the
		/// delete instead of freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMoPubRewardedAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only in the current native frame. It
			// is promoted to a global reference kept for the wrapper's lifetime, and the local one
			// is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java's onRewardedAdClicked, shared by all instances.
		/// </summary>
		static Delegate cb_onRewardedAdClicked_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on the first call only; later calls return the cached one.
		/// </summary>
		static Delegate GetOnRewardedAdClicked_Ljava_lang_String_Handler ()
		{
			if (cb_onRewardedAdClicked_Ljava_lang_String_ == null)
				cb_onRewardedAdClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardedAdClicked_Ljava_lang_String_);
			return cb_onRewardedAdClicked_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path: looks up the managed listener for native__this without taking its
		/// reference, converts the Java string to a managed string and calls OnRewardedAdClicked.
		/// </summary>
		static void n_OnRewardedAdClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adUnitId)
		{
			Com.Mopub.Mobileads.IMoPubRewardedAdListener __this = global::Java.Lang.Object.GetObject<Com.Mopub.Mobileads.IMoPubRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adUnitId = JNIEnv.GetString (native_adUnitId, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdClicked (adUnitId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per wrapper; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onRewardedAdClicked_Ljava_lang_String_;
		public unsafe void OnRewardedAdClicked (string adUnitId)
		{
			// Resolved on first use from class_ref with the Java name and signature; later calls
			// reuse it.
			if (id_onRewardedAdClicked_Ljava_lang_String_ == IntPtr.Zero)
				id_onRewardedAdClicked_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRewardedAdClicked", "(Ljava/lang/String;)V");
			// NewString makes a local reference for the argument. It is deleted right after the
			// call, so repeated callbacks do not build up local references.
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_adUnitId);
			// CallVoidMethod dispatches virtually, so the Java implementation on the wrapped
			// object runs.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRewardedAdClicked_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_adUnitId);
		}

		static Delegate cb_onRewardedAdClosed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRewardedAdClosed_Ljava_lang_String_Handler ()
		{
			if (cb_onRewardedAdClosed_Ljava_lang_String_ == null)
				cb_onRewardedAdClosed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardedAdClosed_Ljava_lang_String_);
			return cb_onRewardedAdClosed_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as the clicked handler, forwarding to OnRewardedAdClosed.
		/// </summary>
		static void n_OnRewardedAdClosed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adUnitId)
		{
			Com.Mopub.Mobileads.IMoPubRewardedAdListener __this = global::Java.Lang.Object.GetObject<Com.Mopub.Mobileads.IMoPubRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adUnitId = JNIEnv.GetString (native_adUnitId, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdClosed (adUnitId);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedAdClosed_Ljava_lang_String_;
		/// <summary>
		/// Same lookup, string conversion and cleanup as OnRewardedAdClicked, for
		/// onRewardedAdClosed.
		/// </summary>
		public unsafe void OnRewardedAdClosed (string adUnitId)
		{
			if (id_onRewardedAdClosed_Ljava_lang_String_ == IntPtr.Zero)
				id_onRewardedAdClosed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRewardedAdClosed", "(Ljava/lang/String;)V");
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_adUnitId);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRewardedAdClosed_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_adUnitId);
		}

		static Delegate cb_onRewardedAdCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_;
#pragma warning disable 0169
		static Delegate GetOnRewardedAdCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_Handler ()
		{
			if (cb_onRewardedAdCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_ == null)
				cb_onRewardedAdCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRewardedAdCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_);
			return cb_onRewardedAdCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_;
		}

		/// <summary>
		/// Reverse path for completion: the Java Set handle is wrapped as an
		/// ICollection&lt;string&gt; through JavaSet without taking ownership, and the reward
		/// handle as a managed reward object, before both go to the managed listener.
		/// </summary>
		static void n_OnRewardedAdCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adUnitIds, IntPtr native_reward)
		{
			Com.Mopub.Mobileads.IMoPubRewardedAdListener __this = global::Java.Lang.Object.GetObject<Com.Mopub.Mobileads.IMoPubRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			System.Collections.Generic.ICollection<string> adUnitIds = Android.Runtime.JavaSet<string>.FromJniHandle (native_adUnitIds, JniHandleOwnership.DoNotTransfer);
			global::MoPub.Common.MoPubReward reward = global::Java.Lang.Object.GetObject<global::MoPub.Common.MoPubReward> (native_reward, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdCompleted (adUnitIds, reward);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedAdCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_;
		public unsafe void OnRewardedAdCompleted (System.Collections.Generic.ICollection<string> adUnitIds, global::MoPub.Common.MoPubReward reward)
		{
			if (id_onRewardedAdCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_ == IntPtr.Zero)
				id_onRewardedAdCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_ = JNIEnv.GetMethodID (class_ref, "onRewardedAdCompleted", "(Ljava/util/Set;Lcom/mopub/common/MoPubReward;)V");
			// ToLocalJniHandle turns the managed collection into a local Java Set reference,
			// deleted after the call. The reward needs no conversion, and a null reward is sent as
			// a null reference.
			IntPtr native_adUnitIds = Android.Runtime.JavaSet<string>.ToLocalJniHandle (adUnitIds);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_adUnitIds);
			__args [1] = new JValue ((reward == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reward).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRewardedAdCompleted_Ljava_util_Set_Lcom_mopub_common_MoPubReward_, __args);
			JNIEnv.DeleteLocalRef (native_adUnitIds);
		}

		static Delegate cb_onRewardedAdLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_;
#pragma warning disable 0169
		static Delegate GetOnRewardedAdLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_Handler ()
		{
			if (cb_onRewardedAdLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_ == null)
				cb_onRewardedAdLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRewardedAdLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_);
			return cb_onRewardedAdLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_;
		}

		/// <summary>
		/// Reverse path for load failures: the error code arrives as a Java object and is wrapped
		/// as a managed MoPubErrorCode alongside the converted ad unit string.
		/// </summary>
		static void n_OnRewardedAdLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adUnitId, IntPtr native_errorCode)
		{
			Com.Mopub.Mobileads.IMoPubRewardedAdListener __this = global::Java.Lang.Object.GetObject<Com.Mopub.Mobileads.IMoPubRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adUnitId = JNIEnv.GetString (native_adUnitId, JniHandleOwnership.DoNotTransfer);
			global::MoPub.MobileAds.MoPubErrorCode errorCode = global::Java.Lang.Object.GetObject<global::MoPub.MobileAds.MoPubErrorCode> (native_errorCode, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdLoadFailure (adUnitId, errorCode);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedAdLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_;
		/// <summary>
		/// Two arguments: only the string gets a local reference that must be freed afterwards. A
		/// null errorCode is sent as a null Java reference.
		/// </summary>
		public unsafe void OnRewardedAdLoadFailure (string adUnitId, global::MoPub.MobileAds.MoPubErrorCode errorCode)
		{
			if (id_onRewardedAdLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_ == IntPtr.Zero)
				id_onRewardedAdLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_ = JNIEnv.GetMethodID (class_ref, "onRewardedAdLoadFailure", "(Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V");
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_adUnitId);
			__args [1] = new JValue ((errorCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorCode).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRewardedAdLoadFailure_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_, __args);
			JNIEnv.DeleteLocalRef (native_adUnitId);
		}

		static Delegate cb_onRewardedAdLoadSuccess_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRewardedAdLoadSuccess_Ljava_lang_String_Handler ()
		{
			if (cb_onRewardedAdLoadSuccess_Ljava_lang_String_ == null)
				cb_onRewardedAdLoadSuccess_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardedAdLoadSuccess_Ljava_lang_String_);
			return cb_onRewardedAdLoadSuccess_Ljava_lang_String_;
		}

		static void n_OnRewardedAdLoadSuccess_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adUnitId)
		{
			Com.Mopub.Mobileads.IMoPubRewardedAdListener __this = global::Java.Lang.Object.GetObject<Com.Mopub.Mobileads.IMoPubRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adUnitId = JNIEnv.GetString (native_adUnitId, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdLoadSuccess (adUnitId);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedAdLoadSuccess_Ljava_lang_String_;
		public unsafe void OnRewardedAdLoadSuccess (string adUnitId)
		{
			if (id_onRewardedAdLoadSuccess_Ljava_lang_String_ == IntPtr.Zero)
				id_onRewardedAdLoadSuccess_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRewardedAdLoadSuccess", "(Ljava/lang/String;)V");
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_adUnitId);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRewardedAdLoadSuccess_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_adUnitId);
		}

		static Delegate cb_onRewardedAdShowError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_;
#pragma warning disable 0169
		static Delegate GetOnRewardedAdShowError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_Handler ()
		{
			if (cb_onRewardedAdShowError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_ == null)
				cb_onRewardedAdShowError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnRewardedAdShowError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_);
			return cb_onRewardedAdShowError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_;
		}

		/// <summary>
		/// Same two-argument path as the load-failure handler, forwarding to OnRewardedAdShowError.
		/// </summary>
		static void n_OnRewardedAdShowError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adUnitId, IntPtr native_errorCode)
		{
			Com.Mopub.Mobileads.IMoPubRewardedAdListener __this = global::Java.Lang.Object.GetObject<Com.Mopub.Mobileads.IMoPubRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adUnitId = JNIEnv.GetString (native_adUnitId, JniHandleOwnership.DoNotTransfer);
			global::MoPub.MobileAds.MoPubErrorCode errorCode = global::Java.Lang.Object.GetObject<global::MoPub.MobileAds.MoPubErrorCode> (native_errorCode, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdShowError (adUnitId, errorCode);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedAdShowError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_;
		/// <summary>
		/// Mirrors OnRewardedAdLoadFailure with the onRewardedAdShowError name and signature.
		/// </summary>
		public unsafe void OnRewardedAdShowError (string adUnitId, global::MoPub.MobileAds.MoPubErrorCode errorCode)
		{
			if (id_onRewardedAdShowError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_ == IntPtr.Zero)
				id_onRewardedAdShowError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_ = JNIEnv.GetMethodID (class_ref, "onRewardedAdShowError", "(Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V");
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_adUnitId);
			__args [1] = new JValue ((errorCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorCode).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRewardedAdShowError_Ljava_lang_String_Lcom_mopub_mobileads_MoPubErrorCode_, __args);
			JNIEnv.DeleteLocalRef (native_adUnitId);
		}

		static Delegate cb_onRewardedAdStarted_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRewardedAdStarted_Ljava_lang_String_Handler ()
		{
			if (cb_onRewardedAdStarted_Ljava_lang_String_ == null)
				cb_onRewardedAdStarted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnRewardedAdStarted_Ljava_lang_String_);
			return cb_onRewardedAdStarted_Ljava_lang_String_;
		}

		/// <summary>
		/// Same single-string path as the clicked handler, forwarding to OnRewardedAdStarted.
		/// </summary>
		static void n_OnRewardedAdStarted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adUnitId)
		{
			Com.Mopub.Mobileads.IMoPubRewardedAdListener __this = global::Java.Lang.Object.GetObject<Com.Mopub.Mobileads.IMoPubRewardedAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adUnitId = JNIEnv.GetString (native_adUnitId, JniHandleOwnership.DoNotTransfer);
			__this.OnRewardedAdStarted (adUnitId);
		}
#pragma warning restore 0169

		IntPtr id_onRewardedAdStarted_Ljava_lang_String_;
		/// <summary>
		/// Same lookup, string conversion and cleanup as OnRewardedAdClicked, for
		/// onRewardedAdStarted.
		/// </summary>
		public unsafe void OnRewardedAdStarted (string adUnitId)
		{
			if (id_onRewardedAdStarted_Ljava_lang_String_ == IntPtr.Zero)
				id_onRewardedAdStarted_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onRewardedAdStarted", "(Ljava/lang/String;)V");
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_adUnitId);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onRewardedAdStarted_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_adUnitId);
		}

	}
}
