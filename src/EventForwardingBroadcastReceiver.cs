/*
 * Gives managed code a handle on a Java broadcast receiver class, with calls flowing both ways
 * over JNI. When managed code constructs it, reads IntentFilter or calls OnReceive, the arguments
 * are packed into JNI values and the Java implementation runs through the shared _members table.
 * When Java calls getIntentFilter or onReceive on an instance, the static n_ methods wrap the raw
 * handles as managed objects and dispatch to the managed members, so a managed subclass override
 * takes effect. Each Register attribute names a Get...Handler that builds and caches the delegate
 * for its n_ callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mopub.Mobileads
{
	/// <summary>
	/// <para>An implementation of a broadcast receiver for listening and forwarding interaction events. This will respond to </para>
	/// <para>broadcast intents sent out from subclasses of FullscreenAdAdapter that pertain to clicking &amp; interaction</para>
	/// <para>events.</para>
	/// <para></para>
	/// <para>This EventForwardingBroadcastReceiver is generally registered and unregistered along with its corresponding</para>
	/// <para>subclass.</para><para><para> </para></para><para><para>com.mopub.mobileads.FullscreenAdAdapter </para></para><para><para>com.mopub.mobileads.MoPubFullscreen </para></para>
	/// </summary>
	[global::Android.Runtime.Register ("com/mopub/mobileads/EventForwardingBroadcastReceiver", DoNotGenerateAcw=true)]
	public class EventForwardingBroadcastReceiver : global::MoPub.MobileAds.BaseBroadcastReceiver {
		/// <summary>
		/// Per-class JNI lookup table keyed by the Java class name. Every constructor, property and
		/// method call below resolves the class and its members through it, so the name must match
		/// the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mopub/mobileads/EventForwardingBroadcastReceiver", typeof (EventForwardingBroadcastReceiver));

		/// <summary>
		/// Raw handle of this Java class; `new` hides the base class member of the same name, so
		/// this type reports its own class.
		/// </summary>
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
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// takes over the passed reference.
		/// </summary>
		protected EventForwardingBroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegates cached once for all instances, each built on first request by its
		/// Get...Handler method.
		/// </summary>
		static Delegate cb_getIntentFilter;
		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='EventForwardingBroadcastReceiver']/constructor[@name='EventForwardingBroadcastReceiver' and count(parameter)=2 and parameter[1][@type='com.mopub.mobileads.AdLifecycleListener.InteractionListener'] and parameter[2][@type='long']]"
		[Register (".ctor", "(Lcom/mopub/mobileads/AdLifecycleListener$InteractionListener;J)V", "")]
		public unsafe EventForwardingBroadcastReceiver (global::MoPub.MobileAds.IAdLifecycleListenerInteractionListener interactionListener, long broadcastIdentifier) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached to this wrapper, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two stack slots, filled in the order of the (InteractionListener, long) Java
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null listener is passed as a null Java reference rather than throwing.
				__args [0] = new JniArgumentValue ((interactionListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) interactionListener).Handle);
				__args [1] = new JniArgumentValue (broadcastIdentifier);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/mopub/mobileads/AdLifecycleListener$InteractionListener;J)V", this.GetType (), __args);
				// TransferLocalRef hands the new object's local reference to this wrapper, which
				// then owns releasing it; this binding happens before FinishCreateInstance
				// completes construction.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/mopub/mobileads/AdLifecycleListener$InteractionListener;J)V", this, __args);
			} finally {
				// Keeps the listener wrapper reachable until the JNI calls that used its raw
				// handle have returned.
				GC.KeepAlive (interactionListener);
			}
		}

		/// <summary>
		/// Creates the delegate for Java's getIntentFilter once and returns the cached one on later
		/// calls.
		/// </summary>
		static Delegate GetGetIntentFilterHandler ()
		{
			if (cb_getIntentFilter == null)
				cb_getIntentFilter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIntentFilter);
			return cb_getIntentFilter;
		}

		/// <summary>
		/// Java-to-managed path: finds the managed wrapper for native__this without taking its
		/// reference, reads IntentFilter (possibly a managed override) and returns a fresh local
		/// reference that Java then owns.
		/// </summary>
		static IntPtr n_GetIntentFilter (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mopub.Mobileads.EventForwardingBroadcastReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IntentFilter);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='EventForwardingBroadcastReceiver']/method[@name='getIntentFilter' and count(parameter)=0]"
		public override unsafe global::Android.Content.IntentFilter IntentFilter {
			[Register ("getIntentFilter", "()Landroid/content/IntentFilter;", "GetGetIntentFilterHandler")]
			get {
				try {
					// Virtual call into Java's getIntentFilter; the returned local reference is
					// taken over by the managed IntentFilter wrapper.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getIntentFilter.()Landroid/content/IntentFilter;", this, null);
					return global::Java.Lang.Object.GetObject<global::Android.Content.IntentFilter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy, cached delegate creation as for getIntentFilter, here for onReceive.
		/// </summary>
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// Wraps context and intent as borrowed references (DoNotTransfer), then calls the managed
		/// OnReceive so an override in a subclass receives them.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_intent)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Mopub.Mobileads.EventForwardingBroadcastReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.OnReceive (context, intent);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='EventForwardingBroadcastReceiver']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context context, global::Android.Content.Intent intent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null context or intent is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				// Virtual call, so a Java subclass's onReceive runs if one exists.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onReceive.(Landroid/content/Context;Landroid/content/Intent;)V", this, __args);
			} finally {
				// Both wrappers stay reachable until the Java call that used their handles has
				// returned.
				GC.KeepAlive (context);
				GC.KeepAlive (intent);
			}
		}

	}
}
