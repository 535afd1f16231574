/*
 * Exposes a Java rewarded-ad class to C# by wrapping each Java static method in a static C#
 * method. Each wrapper turns strings and arrays into JNI local references, calls the Java method
 * through the shared _members lookup table by its name-and-signature key, and deletes those
 * references in a finally block. Instance reads the Java singleton from a static field. The seven
 * events share one listener implementor: the first subscription creates it and registers it with
 * SetRewardedAdListener, later subscriptions attach to it, and removing the last handler sends a
 * null listener to Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using MoPub.Common;

namespace Com.Mopub.Mobileads
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='MoPubRewardedAds']"
	[global::Android.Runtime.Register ("com/mopub/mobileads/MoPubRewardedAds", DoNotGenerateAcw=true)]
	public sealed class MoPubRewardedAds : global::Java.Lang.Object {

		/// <summary>
		/// Weak reference to the listener implementor shared by all seven events below. Because it
		/// is weak, once the implementor has been collected the next event subscription finds no
		/// target, creates a new implementor and registers that one with Java. Each wrapper
		/// instance has its own field, but all of them register through the same static
		/// SetRewardedAdListener.
		/// </summary>
		WeakReference? weak_implementor_SetRewardedAdListener;

		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Mopub.Mobileads.MoPubRewardedAds Instance {
			get {
				// The key is the Java field name, a dot, then the JNI type descriptor of the
				// field; _members uses it to look up and cache the field ID.
				const string __id = "INSTANCE.Lcom/mopub/mobileads/MoPubRewardedAds;";

				// GetObjectValue returns a JNI local reference to the Java singleton object.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to GetObject, which then releases it.
				// GetObject returns the C# peer already bound to that Java object, or builds one
				// through the (IntPtr, JniHandleOwnership) constructor.
				return GetObject<global::Com.Mopub.Mobileads.MoPubRewardedAds>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared by every member of this class: it resolves the Java class by its JNI name and
		/// caches field and method IDs under the __id keys passed to it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mopub/mobileads/MoPubRewardedAds", typeof (MoPubRewardedAds));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the cached peer type in _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares against this class handle and the type below to decide how virtual
		/// Java calls are dispatched for this peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped, as GetObject does in Instance; transfer
		/// says whether the wrapper takes over the incoming reference.
		/// </summary>
		internal MoPubRewardedAds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='MoPubRewardedAds']/method[@name='getAvailableRewards' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAvailableRewards", "(Ljava/lang/String;)Ljava/util/Set;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<global::MoPub.Common.MoPubReward>? GetAvailableRewards (string? adUnitId)
		{
			// Key format is method name, a dot, then the JNI signature; here one String argument
			// and a java.util.Set result.
			const string __id = "getAvailableRewards.(Ljava/lang/String;)Ljava/util/Set;";
			// Creates a Java string as a local reference, so it has to be deleted after the call.
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			try {
				// The stack buffer holds exactly one slot per Java parameter, and it lives only as
				// long as this method call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_adUnitId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Set is wrapped as an ICollection view, and the wrapper takes
				// ownership of the local reference through TransferLocalRef.
				return global::Android.Runtime.JavaSet<global::MoPub.Common.MoPubReward>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting in finally frees the string's local reference even when the Java call
				// throws, so repeated calls do not build up entries in the JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (native_adUnitId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='MoPubRewardedAds']/method[@name='hasRewardedAd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("hasRewardedAd", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool HasRewardedAd (string? adUnitId)
		{
			const string __id = "hasRewardedAd.(Ljava/lang/String;)Z";
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_adUnitId);
				// The JNI boolean result comes back directly as a C# bool; there is no object
				// reference to release.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='MoPubRewardedAds']/method[@name='loadRewardedAd' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mopub.common.MediationSettings...']]"
		[global::Android.Runtime.Register ("loadRewardedAd", "(Ljava/lang/String;[Lcom/mopub/common/MediationSettings;)V", "")]
		public static unsafe void LoadRewardedAd (string? adUnitId, params global::MoPub.Common.IMediationSettings[]? mediationSettings)
		{
			const string __id = "loadRewardedAd.(Ljava/lang/String;[Lcom/mopub/common/MediationSettings;)V";
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			// Converts the managed array into a Java MediationSettings array held as a local
			// reference. Because the parameter is params, calling with no settings passes an empty
			// array.
			IntPtr native_mediationSettings = JNIEnv.NewArray (mediationSettings);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_adUnitId);
				__args [1] = new JniArgumentValue (native_mediationSettings);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
				// Runs only when a managed array was given. In that case the Java array's elements
				// are copied back into it, then the Java array's local reference is deleted.
				if (mediationSettings != null) {
					JNIEnv.CopyArray (native_mediationSettings, mediationSettings);
					JNIEnv.DeleteLocalRef (native_mediationSettings);
				}
				// Keeps the managed array and the peers it holds reachable until the Java call has
				// returned, so their Java handles cannot be released by collection in the middle
				// of the call.
				GC.KeepAlive (mediationSettings);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='MoPubRewardedAds']/method[@name='loadRewardedAd' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mopub.mobileads.MoPubRewardedAdManager.RequestParameters'] and parameter[3][@type='com.mopub.common.MediationSettings...']]"
		[global::Android.Runtime.Register ("loadRewardedAd", "(Ljava/lang/String;Lcom/mopub/mobileads/MoPubRewardedAdManager$RequestParameters;[Lcom/mopub/common/MediationSettings;)V", "")]
		public static unsafe void LoadRewardedAd (string? adUnitId, global::Com.Mopub.Mobileads.MoPubRewardedAdManager.RequestParameters? requestParameters, params global::MoPub.Common.IMediationSettings[]? mediationSettings)
		{
			const string __id = "loadRewardedAd.(Ljava/lang/String;Lcom/mopub/mobileads/MoPubRewardedAdManager$RequestParameters;[Lcom/mopub/common/MediationSettings;)V";
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			IntPtr native_mediationSettings = JNIEnv.NewArray (mediationSettings);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_adUnitId);
				// Passes the existing peer handle directly and creates no new reference, so the
				// finally block has nothing to delete for this argument. A null argument becomes a
				// Java null.
				__args [1] = new JniArgumentValue (requestParameters == null ? IntPtr.Zero : requestParameters.Handle);
				__args [2] = new JniArgumentValue (native_mediationSettings);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
				if (mediationSettings != null) {
					JNIEnv.CopyArray (native_mediationSettings, mediationSettings);
					JNIEnv.DeleteLocalRef (native_mediationSettings);
				}
				// Keeps the request object alive past the Java call, because only its raw handle
				// was passed.
				GC.KeepAlive (requestParameters);
				GC.KeepAlive (mediationSettings);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='MoPubRewardedAds']/method[@name='selectReward' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mopub.common.MoPubReward']]"
		[global::Android.Runtime.Register ("selectReward", "(Ljava/lang/String;Lcom/mopub/common/MoPubReward;)V", "")]
		public static unsafe void SelectReward (string? adUnitId, global::MoPub.Common.MoPubReward? selectedReward)
		{
			const string __id = "selectReward.(Ljava/lang/String;Lcom/mopub/common/MoPubReward;)V";
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_adUnitId);
				// Casting to Java.Lang.Object exposes Handle. A MoPubReward argument whose runtime
				// type does not derive from Java.Lang.Object makes this cast throw
				// InvalidCastException.
				__args [1] = new JniArgumentValue (selectedReward == null ? IntPtr.Zero : ((global::Java.Lang.Object) selectedReward).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
				GC.KeepAlive (selectedReward);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='MoPubRewardedAds']/method[@name='setRewardedAdListener' and count(parameter)=1 and parameter[1][@type='com.mopub.mobileads.MoPubRewardedAdListener']]"
		[global::Android.Runtime.Register ("setRewardedAdListener", "(Lcom/mopub/mobileads/MoPubRewardedAdListener;)V", "")]
		public static unsafe void SetRewardedAdListener (global::Com.Mopub.Mobileads.IMoPubRewardedAdListener? listener)
		{
			// Also called by the event accessors below. A direct call here replaces the listener
			// on the Java side, but it does not update any wrapper's
			// weak_implementor_SetRewardedAdListener field.
			const string __id = "setRewardedAdListener.(Lcom/mopub/mobileads/MoPubRewardedAdListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A C# listener must be a Java.Lang.Object subclass for this cast to succeed. Null
				// clears the listener by passing Java null.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='MoPubRewardedAds']/method[@name='showRewardedAd' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("showRewardedAd", "(Ljava/lang/String;)V", "")]
		public static unsafe void ShowRewardedAd (string? adUnitId)
		{
			const string __id = "showRewardedAd.(Ljava/lang/String;)V";
			// This overload sends only the ad unit ID; the overload below adds a second string
			// argument, customData.
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_adUnitId);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='MoPubRewardedAds']/method[@name='showRewardedAd' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("showRewardedAd", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void ShowRewardedAd (string? adUnitId, string? customData)
		{
			const string __id = "showRewardedAd.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_adUnitId = JNIEnv.NewString (adUnitId);
			// Both strings become local references, and the finally block deletes them one by one.
			IntPtr native_customData = JNIEnv.NewString (customData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_adUnitId);
				__args [1] = new JniArgumentValue (native_customData);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_adUnitId);
				JNIEnv.DeleteLocalRef (native_customData);
			}
		}

		/// <summary>
		/// Every event accessor follows one pattern. Add supplies the factory and
		/// SetRewardedAdListener, so the first subscription creates and registers the implementor.
		/// Remove supplies __IsEmpty, so the Java listener is cleared only when the implementor has
		/// no handlers left for any event.
		/// </summary>
		public event EventHandler<global::Com.Mopub.Mobileads.RewardedAdClickedEventArgs> RewardedAdClicked {
			add {
				EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor> (
						ref weak_implementor_SetRewardedAdListener,
						__CreateIMoPubRewardedAdListenerImplementor,
						global::Com.Mopub.Mobileads.MoPubRewardedAds.SetRewardedAdListener,
						__h => __h.OnRewardedAdClickedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor> (
						ref weak_implementor_SetRewardedAdListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor.__IsEmpty,
						(__v) => global::Com.Mopub.Mobileads.MoPubRewardedAds.SetRewardedAdListener (null),
						__h => __h.OnRewardedAdClickedHandler -= value);
			}
		}

		/// <summary>
		/// Shares the same implementor and weak field as RewardedAdClicked, so subscribing here
		/// after a click handler does not register a second listener.
		/// </summary>
		public event EventHandler<global::Com.Mopub.Mobileads.RewardedAdClosedEventArgs> RewardedAdClosed {
			add {
				EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor> (
						ref weak_implementor_SetRewardedAdListener,
						__CreateIMoPubRewardedAdListenerImplementor,
						global::Com.Mopub.Mobileads.MoPubRewardedAds.SetRewardedAdListener,
						__h => __h.OnRewardedAdClosedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor> (
						ref weak_implementor_SetRewardedAdListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor.__IsEmpty,
						(__v) => global::Com.Mopub.Mobileads.MoPubRewardedAds.SetRewardedAdListener (null),
						__h => __h.OnRewardedAdClosedHandler -= value);
			}
		}

		/// <summary>
		/// Same add and remove pattern as above, wired to the implementor's completion delegate.
		/// </summary>
		public event EventHandler<global::Com.Mopub.Mobileads.RewardedAdCompletedEventArgs> RewardedAdCompleted {
			add {
				EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor> (
						ref weak_implementor_SetRewardedAdListener,
						__CreateIMoPubRewardedAdListenerImplementor,
						global::Com.Mopub.Mobileads.MoPubRewardedAds.SetRewardedAdListener,
						__h => __h.OnRewardedAdCompletedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor> (
						ref weak_implementor_SetRewardedAdListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor.__IsEmpty,
						(__v) => global::Com.Mopub.Mobileads.MoPubRewardedAds.SetRewardedAdListener (null),
						__h => __h.OnRewardedAdCompletedHandler -= value);
			}
		}

		/// <summary>
		/// Same pattern, wired to the load-failure delegate; if one of this wrapper's events still
		/// has a handler, removing this one leaves the Java listener in place.
		/// </summary>
		public event EventHandler<global::Com.Mopub.Mobileads.RewardedAdLoadFailureEventArgs> RewardedAdLoadFailure {
			add {
				EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor> (
						ref weak_implementor_SetRewardedAdListener,
						__CreateIMoPubRewardedAdListenerImplementor,
						global::Com.Mopub.Mobileads.MoPubRewardedAds.SetRewardedAdListener,
						__h => __h.OnRewardedAdLoadFailureHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor> (
						ref weak_implementor_SetRewardedAdListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor.__IsEmpty,
						(__v) => global::Com.Mopub.Mobileads.MoPubRewardedAds.SetRewardedAdListener (null),
						__h => __h.OnRewardedAdLoadFailureHandler -= value);
			}
		}

		/// <summary>
		/// Same pattern, wired to the load-success delegate on the shared implementor.
		/// </summary>
		public event EventHandler<global::Com.Mopub.Mobileads.RewardedAdLoadSuccessEventArgs> RewardedAdLoadSuccess {
			add {
				EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor> (
						ref weak_implementor_SetRewardedAdListener,
						__CreateIMoPubRewardedAdListenerImplementor,
						global::Com.Mopub.Mobileads.MoPubRewardedAds.SetRewardedAdListener,
						__h => __h.OnRewardedAdLoadSuccessHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor> (
						ref weak_implementor_SetRewardedAdListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor.__IsEmpty,
						(__v) => global::Com.Mopub.Mobileads.MoPubRewardedAds.SetRewardedAdListener (null),
						__h => __h.OnRewardedAdLoadSuccessHandler -= value);
			}
		}

		/// <summary>
		/// Same pattern, wired to the show-error delegate on the shared implementor.
		/// </summary>
		public event EventHandler<global::Com.Mopub.Mobileads.RewardedAdShowErrorEventArgs> RewardedAdShowError {
			add {
				EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor> (
						ref weak_implementor_SetRewardedAdListener,
						__CreateIMoPubRewardedAdListenerImplementor,
						global::Com.Mopub.Mobileads.MoPubRewardedAds.SetRewardedAdListener,
						__h => __h.OnRewardedAdShowErrorHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor> (
						ref weak_implementor_SetRewardedAdListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor.__IsEmpty,
						(__v) => global::Com.Mopub.Mobileads.MoPubRewardedAds.SetRewardedAdListener (null),
						__h => __h.OnRewardedAdShowErrorHandler -= value);
			}
		}

		/// <summary>
		/// Same pattern, wired to the started delegate. Removing the last handler of all seven
		/// events triggers the null registration.
		/// </summary>
		public event EventHandler<global::Com.Mopub.Mobileads.RewardedAdStartedEventArgs> RewardedAdStarted {
			add {
				EventHelper.AddEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor> (
						ref weak_implementor_SetRewardedAdListener,
						__CreateIMoPubRewardedAdListenerImplementor,
						global::Com.Mopub.Mobileads.MoPubRewardedAds.SetRewardedAdListener,
						__h => __h.OnRewardedAdStartedHandler += value);
			}
			remove {
				EventHelper.RemoveEventHandler<global::Com.Mopub.Mobileads.IMoPubRewardedAdListener, global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor> (
						ref weak_implementor_SetRewardedAdListener,
						global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor.__IsEmpty,
						(__v) => global::Com.Mopub.Mobileads.MoPubRewardedAds.SetRewardedAdListener (null),
						__h => __h.OnRewardedAdStartedHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to every add accessor: it builds the implementor by handing this wrapper
		/// instance to its constructor, and EventHelper calls it only when the weak field has no
		/// live implementor.
		/// </summary>
		private global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor __CreateIMoPubRewardedAdListenerImplementor ()
		{
			return new global::Com.Mopub.Mobileads.IMoPubRewardedAdListenerImplementor (this);
		}
	}
}
