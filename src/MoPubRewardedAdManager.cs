/*
 * Lets C# code drive a Java rewarded-ad manager class through JNI. Each static method turns its
 * string arguments into Java local references and passes object arguments as their Java handles,
 * or a zero handle for null. It then invokes the Java method by its name-and-signature key through
 * the shared `_members` table and releases its local references in a `finally` block. The events
 * gather C# handlers onto one listener implementor, which is registered on the Java side through
 * `SetRewardedAdListener` and unregistered once its last handler is removed. The nested
 * `RequestParameters` type builds a Java request object and reads or writes its four fields
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

namespace Com.Mopub.Mobileads {

	/// <summary>
	/// <para>This class is used to request and show rewarded ads served from MoPub.</para>
	/// <para>To display rewarded ads, use the static methods <see cref="M:Com.Mopub.Mobileads.MoPubRewardedAdManager.LoadAd(System.String,Com.Mopub.Mobileads.MoPubRewardedAdManager.RequestParameters,MoPub.Common.IMediationSettings[])" /> and <see cref="M:Com.Mopub.Mobileads.MoPubRewardedAdManager.ShowAd(System.String)" />.</para>
	/// <para>You must implement {<see cref="T:Com.Mopub.Mobileads.IMoPubRewardedAdListener" />} to be notified about rewarded ad events that occur throughout the reward ad's lifecycle.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/mopub/mobileads/MoPubRewardedAdManager", DoNotGenerateAcw=true)]
	public class MoPubRewardedAdManager : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class once and caches member lookups. Each key string used below has
		/// the form "name.signature" and must match the Java member exactly, otherwise the lookup
		/// fails when that call is first made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mopub/mobileads/MoPubRewardedAdManager", typeof (MoPubRewardedAdManager));

		/// <summary>
		/// Gives the raw Java class handle held by `_members`. `new` hides the inherited member of
		/// the same name, so code that asks this type for its class gets the manager class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points instance-level JNI plumbing at the same cached member table as the static
		/// methods.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, tells the Java.Interop runtime which Java class and
		/// managed type mark the boundary of this wrapper, so calls from managed subclasses can be
		/// dispatched correctly.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; `transfer` decides
		/// whether this wrapper takes over, copies or leaves alone the incoming reference.
		/// </summary>
		protected MoPubRewardedAdManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// `const`, so the value 1 is copied into any assembly that reads it rather than fetched
		/// from Java at run time.
		/// </summary>
		[Register ("API_VERSION")]
		public const int ApiVersion = 1;
		/// <summary>
		/// Returns the rewards the Java side holds for one ad unit. The returned local reference to
		/// a `java.util.Set` is handed to `JavaSet` with `TransferLocalRef`, so the wrapper owns it
		/// and nothing here deletes it. Only the argument string needs manual cleanup.
		/// </summary>
		[Register ("getAvailableRewards", "(Ljava/lang/String;)Ljava/util/Set;", "")]
		public unsafe static global::System.Collections.Generic.ICollection<global::MoPub.Common.MoPubReward> GetAvailableRewards (string adUnitId)
		{
			// Creates a Java string for the ad unit id; it is a local reference, so the `finally`
			// below must delete it even if the Java call throws.
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			try {
				// The argument buffer lives on the stack for this call only, and its length must
				// equal the parameter count in the signature key.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_adUnitId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAvailableRewards.(Ljava/lang/String;)Ljava/util/Set;", __args);
				return global::Android.Runtime.JavaSet<global::MoPub.Common.MoPubReward>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
			}
		}

		/// <summary>
		/// The Java method is generic (`T extends MediationSettings`), but erasure leaves it
		/// returning a plain object here, so callers must convert the result to the settings type
		/// they asked for with `clazz`. The result's local reference is owned by the returned
		/// wrapper.
		/// </summary>
		[Register ("getGlobalMediationSettings", "(Ljava/lang/Class;)Lcom/mopub/common/MediationSettings;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.mopub.common.MediationSettings"})]
		public unsafe static global::Java.Lang.Object GetGlobalMediationSettings (global::Java.Lang.Class clazz)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getGlobalMediationSettings.(Ljava/lang/Class;)Lcom/mopub/common/MediationSettings;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed `clazz` wrapper reachable until the Java call has returned, so
				// the collector cannot finalize it and release its handle while Java still reads
				// it.
				GC.KeepAlive (clazz);
			}
		}

		/// <summary>
		/// Same lookup as `GetGlobalMediationSettings`, but keyed by both a settings class and an
		/// ad unit id. The string is deleted and `clazz` kept alive in `finally`, in that order,
		/// whether or not the call throws.
		/// </summary>
		[Register ("getInstanceMediationSettings", "(Ljava/lang/Class;Ljava/lang/String;)Lcom/mopub/common/MediationSettings;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.mopub.common.MediationSettings"})]
		public unsafe static global::Java.Lang.Object GetInstanceMediationSettings (global::Java.Lang.Class clazz, string adUnitId)
		{
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((clazz == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clazz).Handle);
				__args [1] = new JniArgumentValue (native_adUnitId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstanceMediationSettings.(Ljava/lang/Class;Ljava/lang/String;)Lcom/mopub/common/MediationSettings;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
				GC.KeepAlive (clazz);
			}
		}

		/// <summary>
		/// Returns the Java boolean result directly; no reference cleanup is needed for the result,
		/// only for the id string.
		/// </summary>
		[Register ("hasAd", "(Ljava/lang/String;)Z", "")]
		public unsafe static bool HasAd (string adUnitId)
		{
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_adUnitId);
				return _members.StaticMethods.InvokeBooleanMethod ("hasAd.(Ljava/lang/String;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
			}
		}

		/// <summary>
		/// Passes an activity and any number of settings objects. `NewArray` builds a Java array
		/// holding the settings' handles. After the call, `CopyArray` writes the Java array's slots
		/// back into the managed array, so a slot replaced on the Java side shows up in the
		/// caller's array. Then the Java array is deleted.
		/// </summary>
		[Register ("init", "(Landroid/app/Activity;[Lcom/mopub/common/MediationSettings;)V", "")]
		public unsafe static void Init (global::Android.App.Activity mainActivity, params global::MoPub.Common.IMediationSettings[] mediationSettings)
		{
			IntPtr native_mediationSettings = JNIEnv.NewArray (mediationSettings);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((mainActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mainActivity).Handle);
				__args [1] = new JniArgumentValue (native_mediationSettings);
				_members.StaticMethods.InvokeVoidMethod ("init.(Landroid/app/Activity;[Lcom/mopub/common/MediationSettings;)V", __args);
			} finally {
				// A caller can pass `null` explicitly to a `params` parameter. In that case the
				// copy-back and delete are skipped, and only the keep-alive calls run.
				if (mediationSettings != null) {
					JNIEnv.CopyArray (native_mediationSettings, mediationSettings);
					JNIEnv.DeleteLocalRef (native_mediationSettings);
				}
				GC.KeepAlive (mainActivity);
				GC.KeepAlive (mediationSettings);
			}
		}

		/// <summary>
		/// Same marshaling as `Init`, plus an ad unit id string. The request parameters are
		/// optional: `null` sends a zero handle. Every local reference created before the `try` is
		/// released in the `finally`, and the managed arguments stay alive until after the call.
		/// </summary>
		[Register ("loadAd", "(Ljava/lang/String;Lcom/mopub/mobileads/MoPubRewardedAdManager$RequestParameters;[Lcom/mopub/common/MediationSettings;)V", "")]
		public unsafe static void LoadAd (string adUnitId, global::Com.Mopub.Mobileads.MoPubRewardedAdManager.RequestParameters? requestParameters, params global::MoPub.Common.IMediationSettings[] mediationSettings)
		{
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			IntPtr native_mediationSettings = JNIEnv.NewArray (mediationSettings);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_adUnitId);
				__args [1] = new JniArgumentValue ((requestParameters == null) ? IntPtr.Zero : requestParameters.Handle);
				__args [2] = new JniArgumentValue (native_mediationSettings);
				_members.StaticMethods.InvokeVoidMethod ("loadAd.(Ljava/lang/String;Lcom/mopub/mobileads/MoPubRewardedAdManager$RequestParameters;[Lcom/mopub/common/MediationSettings;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
				if (mediationSettings != null) {
					JNIEnv.CopyArray (native_mediationSettings, mediationSettings);
					JNIEnv.DeleteLocalRef (native_mediationSettings);
				}
				GC.KeepAlive (requestParameters);
				GC.KeepAlive (mediationSettings);
			}
		}

		/// <summary>
		/// Forwards a click notification to the Java static method of the same name. The adapter
		/// goes as its handle or zero, and the optional id as a Java string that is deleted
		/// afterwards.
		/// </summary>
		[Register ("onRewardedAdClicked", "(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;)V", "")]
		public unsafe static void OnRewardedAdClicked (global::MoPub.MobileAds.AdAdapter? adAdapter, string? thirdPartyId)
		{
			IntPtr native_thirdPartyId = JNIEnv.NewString (thirdPartyId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((adAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adAdapter).Handle);
				__args [1] = new JniArgumentValue (native_thirdPartyId);
				_members.StaticMethods.InvokeVoidMethod ("onRewardedAdClicked.(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_thirdPartyId);
				GC.KeepAlive (adAdapter);
			}
		}

		/// <summary>
		/// Forwards a close notification with the same argument handling as `OnRewardedAdClicked`.
		/// </summary>
		[Register ("onRewardedAdClosed", "(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;)V", "")]
		public unsafe static void OnRewardedAdClosed (global::MoPub.MobileAds.AdAdapter? adAdapter, string? thirdPartyId)
		{
			IntPtr native_thirdPartyId = JNIEnv.NewString (thirdPartyId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((adAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adAdapter).Handle);
				__args [1] = new JniArgumentValue (native_thirdPartyId);
				_members.StaticMethods.InvokeVoidMethod ("onRewardedAdClosed.(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_thirdPartyId);
				GC.KeepAlive (adAdapter);
			}
		}

		/// <summary>
		/// Forwards a completion notification. The reward object is passed by handle, or zero when
		/// `null`, and is kept alive along with the adapter until the call returns.
		/// </summary>
		[Register ("onRewardedAdCompleted", "(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;Lcom/mopub/common/MoPubReward;)V", "")]
		public unsafe static void OnRewardedAdCompleted (global::MoPub.MobileAds.AdAdapter? adAdapter, string? thirdPartyId, global::MoPub.Common.MoPubReward? moPubReward)
		{
			IntPtr native_thirdPartyId = JNIEnv.NewString (thirdPartyId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((adAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adAdapter).Handle);
				__args [1] = new JniArgumentValue (native_thirdPartyId);
				__args [2] = new JniArgumentValue ((moPubReward == null) ? IntPtr.Zero : ((global::Java.Lang.Object) moPubReward).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onRewardedAdCompleted.(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;Lcom/mopub/common/MoPubReward;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_thirdPartyId);
				GC.KeepAlive (adAdapter);
				GC.KeepAlive (moPubReward);
			}
		}

		/// <summary>
		/// Forwards a load-failure notification. The error code is a Java object here, not a C#
		/// enum, so it is passed by handle and kept alive like the adapter.
		/// </summary>
		[Register ("onRewardedAdLoadFailure", "(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V", "")]
		public unsafe static void OnRewardedAdLoadFailure (global::MoPub.MobileAds.AdAdapter? adAdapter, string? thirdPartyId, global::MoPub.MobileAds.MoPubErrorCode? errorCode)
		{
			IntPtr native_thirdPartyId = JNIEnv.NewString (thirdPartyId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((adAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adAdapter).Handle);
				__args [1] = new JniArgumentValue (native_thirdPartyId);
				__args [2] = new JniArgumentValue ((errorCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorCode).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onRewardedAdLoadFailure.(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_thirdPartyId);
				GC.KeepAlive (adAdapter);
				GC.KeepAlive (errorCode);
			}
		}

		/// <summary>
		/// Forwards a load-success notification with the same two-argument marshaling as the click
		/// and close methods.
		/// </summary>
		[Register ("onRewardedAdLoadSuccess", "(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;)V", "")]
		public unsafe static void OnRewardedAdLoadSuccess (global::MoPub.MobileAds.AdAdapter? adAdapter, string? thirdPartyId)
		{
			IntPtr native_thirdPartyId = JNIEnv.NewString (thirdPartyId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((adAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adAdapter).Handle);
				__args [1] = new JniArgumentValue (native_thirdPartyId);
				_members.StaticMethods.InvokeVoidMethod ("onRewardedAdLoadSuccess.(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_thirdPartyId);
				GC.KeepAlive (adAdapter);
			}
		}

		/// <summary>
		/// Forwards a show-error notification, marshaled exactly as `OnRewardedAdLoadFailure`, with
		/// the error code passed by handle.
		/// </summary>
		[Register ("onRewardedAdShowError", "(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V", "")]
		public unsafe static void OnRewardedAdShowError (global::MoPub.MobileAds.AdAdapter? adAdapter, string? thirdPartyId, global::MoPub.MobileAds.MoPubErrorCode? errorCode)
		{
			IntPtr native_thirdPartyId = JNIEnv.NewString (thirdPartyId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((adAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adAdapter).Handle);
				__args [1] = new JniArgumentValue (native_thirdPartyId);
				__args [2] = new JniArgumentValue ((errorCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorCode).Handle);
				_members.StaticMethods.InvokeVoidMethod ("onRewardedAdShowError.(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;Lcom/mopub/mobileads/MoPubErrorCode;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_thirdPartyId);
				GC.KeepAlive (adAdapter);
				GC.KeepAlive (errorCode);
			}
		}

		/// <summary>
		/// Forwards a start notification with the two-argument adapter-and-id marshaling.
		/// </summary>
		[Register ("onRewardedAdStarted", "(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;)V", "")]
		public unsafe static void OnRewardedAdStarted (global::MoPub.MobileAds.AdAdapter? adAdapter, string? thirdPartyId)
		{
			IntPtr native_thirdPartyId = JNIEnv.NewString (thirdPartyId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((adAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adAdapter).Handle);
				__args [1] = new JniArgumentValue (native_thirdPartyId);
				_members.StaticMethods.InvokeVoidMethod ("onRewardedAdStarted.(Lcom/mopub/mobileads/AdAdapter;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_thirdPartyId);
				GC.KeepAlive (adAdapter);
			}
		}

		/// <summary>
		/// Hands the Java side the reward chosen for an ad unit; a `null` reward is sent as a zero
		/// handle rather than rejected here.
		/// </summary>
		[Register ("selectReward", "(Ljava/lang/String;Lcom/mopub/common/MoPubReward;)V", "")]
		public unsafe static void SelectReward (string adUnitId, global::MoPub.Common.MoPubReward selectedReward)
		{
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_adUnitId);
				__args [1] = new JniArgumentValue ((selectedReward == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedReward).Handle);
				_members.StaticMethods.InvokeVoidMethod ("selectReward.(Ljava/lang/String;Lcom/mopub/common/MoPubReward;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
				GC.KeepAlive (selectedReward);
			}
		}

		/// <summary>
		/// Registers a single listener on the Java class through a static call, so it is not tied
		/// to any one wrapper instance. Passing `null` sends a zero handle, which is what the event
		/// remove accessors below use to unregister.
		/// </summary>
		[Register ("setRewardedAdListener", "(Lcom/mopub/mobileads/MoPubRewardedAdListener;)V", "")]
		public unsafe static void SetRewardedAdListener (global::Com.Mopub.Mobileads.IMoPubRewardedAdListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to `Java.Lang.Object` assumes the listener object is also a Java peer,
				// which holds for the implementor created by
				// `__CreateIMoPubRewardedAdListenerImplementor`.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setRewardedAdListener.(Lcom/mopub/mobileads/MoPubRewardedAdListener;)V", __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Shows the ad for one unit; the id string is the only reference created, and it is freed
		/// in `finally`.
		/// </summary>
		[Register ("showAd", "(Ljava/lang/String;)V", "")]
		public unsafe static void ShowAd (string adUnitId)
		{
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_adUnitId);
				_members.StaticMethods.InvokeVoidMethod ("showAd.(Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
			}
		}

		/// <summary>
		/// Overload that also sends an optional custom data string; both strings are created before
		/// the `try`, so both deletes run even if the call fails.
		/// </summary>
		[Register ("showAd", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe static void ShowAd (string adUnitId, string? customData)
		{
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			IntPtr native_customData = JNIEnv.NewString (customData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_adUnitId);
				__args [1] = new JniArgumentValue (native_customData);
				_members.StaticMethods.InvokeVoidMethod ("showAd.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
				JNIEnv.DeleteLocalRef (native_customData);
			}
		}

		/// <summary>
		/// Passes a new activity handle, or zero for `null`, and keeps the activity wrapper alive
		/// until Java has taken it.
		/// </summary>
		[Register ("updateActivity", "(Landroid/app/Activity;)V", "")]
		public unsafe static void UpdateActivity (global::Android.App.Activity activity)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod ("updateActivity.(Landroid/app/Activity;)V", __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		/// <summary>
		/// Weak reference to the one listener implementor shared by all seven events below. Because
		/// it is weak, it does not by itself keep the implementor alive. `EventHelper` checks it on
		/// each add to decide whether a new implementor must be created and registered.
		/// </summary>
		WeakReference weak_implementor_SetRewardedAdListener;

		/// <summary>
		/// The add accessor reuses the implementor held in `weak_implementor_SetRewardedAdListener`
		/// if it is still alive. Otherwise it builds one with
		/// `__CreateIMoPubRewardedAdListenerImplementor`, registers it through
		/// `SetRewardedAdListener` and stores it, then appends the handler. The remove accessor
		/// detaches the handler; if `__IsEmpty` then reports no handlers left on any event, it
		/// calls `SetRewardedAdListener(null)` and clears the stored implementor.
		/// </summary>
		public event global::System.EventHandler<RewardedAdClickedEventArgs> RewardedAdClicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor>(
						ref weak_implementor_SetRewardedAdListener,
						__CreateIMoPubRewardedAdListenerImplementor,
						SetRewardedAdListener,
						__h => __h.OnRewardedAdClickedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor>(
						ref weak_implementor_SetRewardedAdListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor.__IsEmpty,
						__v => SetRewardedAdListener (null),
						__h => __h.OnRewardedAdClickedHandler -= value);
			}
		}

		/// <summary>
		/// Shares the implementor with the other events, so subscribing here while another event
		/// already has handlers does not register a second listener.
		/// </summary>
		public event global::System.EventHandler<RewardedAdClosedEventArgs> RewardedAdClosed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor>(
						ref weak_implementor_SetRewardedAdListener,
						__CreateIMoPubRewardedAdListenerImplementor,
						SetRewardedAdListener,
						__h => __h.OnRewardedAdClosedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor>(
						ref weak_implementor_SetRewardedAdListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor.__IsEmpty,
						__v => SetRewardedAdListener (null),
						__h => __h.OnRewardedAdClosedHandler -= value);
			}
		}

		/// <summary>
		/// Same add and remove flow as `RewardedAdClicked`, applied to the completion handler slot
		/// of the shared implementor.
		/// </summary>
		public event global::System.EventHandler<RewardedAdCompletedEventArgs> RewardedAdCompleted {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor>(
						ref weak_implementor_SetRewardedAdListener,
						__CreateIMoPubRewardedAdListenerImplementor,
						SetRewardedAdListener,
						__h => __h.OnRewardedAdCompletedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor>(
						ref weak_implementor_SetRewardedAdListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor.__IsEmpty,
						__v => SetRewardedAdListener (null),
						__h => __h.OnRewardedAdCompletedHandler -= value);
			}
		}

		/// <summary>
		/// Same add and remove flow, using the implementor's load-failure handler slot.
		/// </summary>
		public event global::System.EventHandler<RewardedAdLoadFailureEventArgs> RewardedAdLoadFailure {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor>(
						ref weak_implementor_SetRewardedAdListener,
						__CreateIMoPubRewardedAdListenerImplementor,
						SetRewardedAdListener,
						__h => __h.OnRewardedAdLoadFailureHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor>(
						ref weak_implementor_SetRewardedAdListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor.__IsEmpty,
						__v => SetRewardedAdListener (null),
						__h => __h.OnRewardedAdLoadFailureHandler -= value);
			}
		}

		/// <summary>
		/// Same add and remove flow, using the implementor's load-success handler slot.
		/// </summary>
		public event global::System.EventHandler<RewardedAdLoadSuccessEventArgs> RewardedAdLoadSuccess {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor>(
						ref weak_implementor_SetRewardedAdListener,
						__CreateIMoPubRewardedAdListenerImplementor,
						SetRewardedAdListener,
						__h => __h.OnRewardedAdLoadSuccessHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor>(
						ref weak_implementor_SetRewardedAdListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor.__IsEmpty,
						__v => SetRewardedAdListener (null),
						__h => __h.OnRewardedAdLoadSuccessHandler -= value);
			}
		}

		/// <summary>
		/// Same add and remove flow, using the implementor's show-error handler slot.
		/// </summary>
		public event global::System.EventHandler<RewardedAdShowErrorEventArgs> RewardedAdShowError {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor>(
						ref weak_implementor_SetRewardedAdListener,
						__CreateIMoPubRewardedAdListenerImplementor,
						SetRewardedAdListener,
						__h => __h.OnRewardedAdShowErrorHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor>(
						ref weak_implementor_SetRewardedAdListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor.__IsEmpty,
						__v => SetRewardedAdListener (null),
						__h => __h.OnRewardedAdShowErrorHandler -= value);
			}
		}

		/// <summary>
		/// Same add and remove flow, using the implementor's start handler slot. Removing the last
		/// handler of this event unregisters the Java listener only if the other six slots are also
		/// empty.
		/// </summary>
		public event global::System.EventHandler<RewardedAdStartedEventArgs> RewardedAdStarted {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor>(
						ref weak_implementor_SetRewardedAdListener,
						__CreateIMoPubRewardedAdListenerImplementor,
						SetRewardedAdListener,
						__h => __h.OnRewardedAdStartedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor>(
						ref weak_implementor_SetRewardedAdListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor.__IsEmpty,
						__v => SetRewardedAdListener (null),
						__h => __h.OnRewardedAdStartedHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to `EventHelper`; the implementor is given this instance so it has a
		/// sender for the events it raises.
		/// </summary>
		private global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor __CreateIMoPubRewardedAdListenerImplementor ()
		{
			return new global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor (this);
		}
		/// <summary>
		/// Wraps the nested Java request class. It is sealed, so no managed subclass can change how
		/// the Java object is created.
		/// </summary>
		[Register ("com/mopub/mobileads/MoPubRewardedAdManager$RequestParameters", DoNotGenerateAcw=true)]
		public sealed class RequestParameters : global::Java.Lang.Object {
			/// <summary>
			/// Separate member table for the nested Java class, so its constructor signatures and
			/// field keys resolve against that class and not the outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mopub/mobileads/MoPubRewardedAdManager$RequestParameters", typeof (RequestParameters));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java request object. It is internal, so outside code creates new
			/// requests only through the public constructors.
			/// </summary>
			internal RequestParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a Java request with keywords only. The base call starts with no Java object
			/// attached, and each public constructor then builds one.
			/// </summary>
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe RequestParameters (string? keywords) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Ljava/lang/String;)V";

				// If a Java object is already attached to this wrapper, creating another would
				// replace it, so construction stops here.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_keywords = JNIEnv.NewString (keywords);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_keywords);
					// `StartCreateInstance` produces the Java object for the signature in `__id`.
					// `SetHandle` then attaches it to this wrapper, taking over the local
					// reference. `FinishCreateInstance` completes construction with the same
					// signature and arguments. All three must use the same `__id` and `__args`, in
					// this order.
					var __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_keywords);
				}
			}

			/// <summary>
			/// Adds user data keywords. Both strings are created before the `try`, so both are
			/// deleted in `finally` whether construction succeeds or throws.
			/// </summary>
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe RequestParameters (string? keywords, string? userDataKeywords) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Ljava/lang/String;Ljava/lang/String;)V";

				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_keywords = JNIEnv.NewString (keywords);
				IntPtr native_userDataKeywords = JNIEnv.NewString (userDataKeywords);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_keywords);
					__args [1] = new JniArgumentValue (native_userDataKeywords);
					var __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_keywords);
					JNIEnv.DeleteLocalRef (native_userDataKeywords);
				}
			}

			/// <summary>
			/// Adds an optional location, passed by handle or as zero when `null` and kept alive
			/// until the Java constructor has run.
			/// </summary>
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Landroid/location/Location;)V", "")]
			public unsafe RequestParameters (string? keywords, string? userDataKeywords, global::Android.Locations.Location? location) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Ljava/lang/String;Ljava/lang/String;Landroid/location/Location;)V";

				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_keywords = JNIEnv.NewString (keywords);
				IntPtr native_userDataKeywords = JNIEnv.NewString (userDataKeywords);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_keywords);
					__args [1] = new JniArgumentValue (native_userDataKeywords);
					__args [2] = new JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
					var __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_keywords);
					JNIEnv.DeleteLocalRef (native_userDataKeywords);
					GC.KeepAlive (location);
				}
			}

			/// <summary>
			/// The fullest overload: keywords, user data keywords, location and customer id, in the
			/// order the Java constructor signature lists them. Three string references are created
			/// and all three are freed in `finally`.
			/// </summary>
			[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Landroid/location/Location;Ljava/lang/String;)V", "")]
			public unsafe RequestParameters (string? keywords, string? userDataKeywords, global::Android.Locations.Location? location, string? customerId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Ljava/lang/String;Ljava/lang/String;Landroid/location/Location;Ljava/lang/String;)V";

				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_keywords = JNIEnv.NewString (keywords);
				IntPtr native_userDataKeywords = JNIEnv.NewString (userDataKeywords);
				IntPtr native_customerId = JNIEnv.NewString (customerId);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_keywords);
					__args [1] = new JniArgumentValue (native_userDataKeywords);
					__args [2] = new JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
					__args [3] = new JniArgumentValue (native_customerId);
					var __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_keywords);
					JNIEnv.DeleteLocalRef (native_userDataKeywords);
					JNIEnv.DeleteLocalRef (native_customerId);
					GC.KeepAlive (location);
				}
			}

			/// <summary>
			/// Reads and writes the Java field directly rather than through any Java accessor
			/// method. A value stored here is therefore seen by the Java object at once, with no
			/// validation beyond what JNI performs.
			/// </summary>
			[global::Android.Runtime.Register ("mCustomerId")]
			public string MCustomerId {
				get {
					const string __id = "mCustomerId.Ljava/lang/String;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// `GetString` copies the Java string into a managed string and, because of
					// `TransferLocalRef`, deletes the local reference returned by the field read.
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "mCustomerId.Ljava/lang/String;";
					// The Java field keeps its own reference to the new string once set, so the
					// local reference can be deleted right after.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.Register ("mKeywords")]
			public string MKeywords {
				get {
					const string __id = "mKeywords.Ljava/lang/String;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "mKeywords.Ljava/lang/String;";
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.Register ("mLocation")]
			public global::Android.Locations.Location MLocation {
				get {
					const string __id = "mLocation.Landroid/location/Location;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "mLocation.Landroid/location/Location;";
					// `ToLocalJniHandle` makes a fresh local reference to the location's Java
					// object. Deleting it in `finally` releases only that reference, not the
					// caller's wrapper or the value now stored in the field.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.Register ("mUserDataKeywords")]
			public string MUserDataKeywords {
				get {
					const string __id = "mUserDataKeywords.Ljava/lang/String;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "mUserDataKeywords.Ljava/lang/String;";
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

		}
	}
}
