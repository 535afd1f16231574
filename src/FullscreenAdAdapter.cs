using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mopub.Mobileads
{
	/// <summary>
	/// <para>Base class implementation for all fullscreen ad instances. Each instance is associated with a single fullscreen </para>
	/// <para>ad and is responsible for adapting Ad Data serialized from the MoPub Ad Server into a form suitable for</para>
	/// <para>consumption by the supported fullscreen ad implementation.</para><para><para>com.mopub.mobileads.AdFetchTask.loadFromModularJarFile(AdData) </para></para>
	/// </summary>
	[global::Android.Runtime.Register ("com/mopub/mobileads/FullscreenAdAdapter", DoNotGenerateAcw=true)]
	public class FullscreenAdAdapter : global::MoPub.MobileAds.AdAdapter {
		/// <summary>
		/// Shared JNI lookup cache for the Java adapter class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mopub/mobileads/FullscreenAdAdapter", typeof (FullscreenAdAdapter));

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
		/// Wraps an existing Java adapter; called by the runtime, not by app code.
		/// </summary>
		protected FullscreenAdAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mopub.mobileads']/class[@name='FullscreenAdAdapter']/constructor[@name='FullscreenAdAdapter' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mopub.mobileads.AdData']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;Lcom/mopub/mobileads/AdData;)V", "")]
		public unsafe FullscreenAdAdapter (global::Android.Content.Context context, string className, global::MoPub.MobileAds.AdData adData) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java-side subclass constructor has already bound the
			// handle.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference owned by this method and is deleted in the
			// finally block, so it does not leak even if construction throws.
			IntPtr native_className = global::Android.Runtime.JNIEnv.NewString (className);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_className);
				__args [2] = new JniArgumentValue ((adData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adData).Handle);
				// Two-phase creation, as in the other bindings, so the managed peer is bound
				// before the Java constructor body runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/mopub/mobileads/AdData;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/String;Lcom/mopub/mobileads/AdData;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_className);
				// The context and ad data must outlive the native call that reads their handles.
				GC.KeepAlive (context);
				GC.KeepAlive (adData);
			}
		}

	}
}
