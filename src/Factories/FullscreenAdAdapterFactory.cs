/*
 * Exposes a Java factory class for fullscreen ad adapters to C# through JNI. Calls into Java (the
 * static Create, the overridable InternalCreate, the deprecated SetInstance and the protected
 * Instance field) go through the shared _members table, which finds each Java member by name and
 * JNI signature. Managed arguments are turned into JNI handles, and the returned local reference
 * is wrapped and owned by GetObject. The reverse path runs when Java calls internalCreate on an
 * instance: the handler named in its Register attribute supplies n_InternalCreate, which unwraps
 * the raw handles and dispatches to the C# virtual InternalCreate, so a C# subclass can override
 * it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mopub.Mobileads.Factories
{
	[global::Android.Runtime.Register ("com/mopub/mobileads/factories/FullscreenAdAdapterFactory", DoNotGenerateAcw=true)]
	public class FullscreenAdAdapterFactory : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer-type entry in _members; it hides
		/// the base member of the same name.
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
		/// Cached delegate for the Java-to-C# internalCreate callback, built on first request and
		/// reused after that.
		/// </summary>
		static Delegate cb_internalCreate_Landroid_content_Context_Ljava_lang_String_Lcom_mopub_mobileads_AdData_;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name given in the Register attribute on InternalCreate rather than
		/// called from C#; it wraps n_InternalCreate with JNINativeWrapper.CreateDelegate and
		/// stores the result in the field above.
		/// </summary>
		static Delegate GetInternalCreate_Landroid_content_Context_Ljava_lang_String_Lcom_mopub_mobileads_AdData_Handler ()
		{
			if (cb_internalCreate_Landroid_content_Context_Ljava_lang_String_Lcom_mopub_mobileads_AdData_ == null)
				cb_internalCreate_Landroid_content_Context_Ljava_lang_String_Lcom_mopub_mobileads_AdData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_InternalCreate_Landroid_content_Context_Ljava_lang_String_Lcom_mopub_mobileads_AdData_);
			return cb_internalCreate_Landroid_content_Context_Ljava_lang_String_Lcom_mopub_mobileads_AdData_;
		}

		/// <summary>
		/// Runs when Java invokes internalCreate. Each incoming handle is wrapped with
		/// DoNotTransfer because Java still owns those references. The string is converted, the
		/// virtual InternalCreate is called, and a new local reference to its result is returned
		/// for Java to use.
		/// </summary>
		static IntPtr n_InternalCreate_Landroid_content_Context_Ljava_lang_String_Lcom_mopub_mobileads_AdData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_className, IntPtr native_adData)
		{
			global::Com.Mopub.Mobileads.Factories.FullscreenAdAdapterFactory __this = global::Java.Lang.Object.GetObject<global::Com.Mopub.Mobileads.Factories.FullscreenAdAdapterFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			string className = JNIEnv.GetString (native_className, JniHandleOwnership.DoNotTransfer);
			global::MoPub.MobileAds.AdData adData = global::Java.Lang.Object.GetObject<global::MoPub.MobileAds.AdData> (native_adData, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InternalCreate (context, className, adData));
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mopub.mobileads.factories']/class[@name='FullscreenAdAdapterFactory']/constructor[@name='FullscreenAdAdapterFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FullscreenAdAdapterFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already present, the Java object already exists, so no second
			// instance is started.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split into steps. Start obtains a Java object for GetType().
				// SetHandle binds it to this wrapper and takes over the local reference. Finish
				// then completes construction with signature ()V, so it runs only after the
				// wrapper is bound.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register ("create", "(Landroid/content/Context;Ljava/lang/String;Lcom/mopub/mobileads/AdData;)Lcom/mopub/mobileads/FullscreenAdAdapter;", "")]
		public static unsafe global::Com.Mopub.Mobileads.FullscreenAdAdapter Create (global::Android.Content.Context context, string className, global::MoPub.MobileAds.AdData adData)
		{
			// The Java string is a local reference that is deleted in finally. A null context or
			// adData is passed as a zero handle.
			IntPtr native_className = JNIEnv.NewString (className);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_className);
				__args [2] = new JniArgumentValue (adData == null ? IntPtr.Zero : ((global::Java.Lang.Object) adData).Handle);
				// A static call resolved by name plus JNI signature. TransferLocalRef hands the
				// returned reference to the wrapper, which then owns and frees it.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Landroid/content/Context;Ljava/lang/String;Lcom/mopub/mobileads/AdData;)Lcom/mopub/mobileads/FullscreenAdAdapter;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mopub.Mobileads.FullscreenAdAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_className);
				// KeepAlive stops the managed wrappers, and with them their handles, from being
				// collected before the Java call returns.
				GC.KeepAlive (context);
				GC.KeepAlive (adData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads.factories']/class[@name='FullscreenAdAdapterFactory']/method[@name='internalCreate' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.mopub.mobileads.AdData']]"
		[Register ("internalCreate", "(Landroid/content/Context;Ljava/lang/String;Lcom/mopub/mobileads/AdData;)Lcom/mopub/mobileads/FullscreenAdAdapter;", "GetInternalCreate_Landroid_content_Context_Ljava_lang_String_Lcom_mopub_mobileads_AdData_Handler")]
		protected virtual unsafe global::Com.Mopub.Mobileads.FullscreenAdAdapter InternalCreate (global::Android.Content.Context context, string className, global::MoPub.MobileAds.AdData adData)
		{
			IntPtr native_className = JNIEnv.NewString (className);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_className);
				__args [2] = new JniArgumentValue (adData == null ? IntPtr.Zero : ((global::Java.Lang.Object) adData).Handle);
				// Uses the same marshalling as Create, but calls the instance method
				// internalCreate on this Java object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("internalCreate.(Landroid/content/Context;Ljava/lang/String;Lcom/mopub/mobileads/AdData;)Lcom/mopub/mobileads/FullscreenAdAdapter;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Mopub.Mobileads.FullscreenAdAdapter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_className);
				GC.KeepAlive (context);
				GC.KeepAlive (adData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mopub.mobileads.factories']/class[@name='FullscreenAdAdapterFactory']/method[@name='setInstance' and count(parameter)=1 and parameter[1][@type='com.mopub.mobileads.factories.FullscreenAdAdapterFactory']]"
		[Obsolete ("deprecated")]
		[Register ("setInstance", "(Lcom/mopub/mobileads/factories/FullscreenAdAdapterFactory;)V", "")]
		public static unsafe void SetInstance (global::Com.Mopub.Mobileads.Factories.FullscreenAdAdapterFactory factory)
		{
			// Passes the factory's Java handle, or a zero handle for null, to the static
			// setInstance.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (factory == null ? IntPtr.Zero : ((global::Java.Lang.Object) factory).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setInstance.(Lcom/mopub/mobileads/factories/FullscreenAdAdapterFactory;)V", __args);
			} finally {
				GC.KeepAlive (factory);
			}
		}

		/// <summary>
		/// Member table shared by every call above and keyed by the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mopub/mobileads/factories/FullscreenAdAdapterFactory", typeof (FullscreenAdAdapterFactory));

		/// <summary>
		/// Used to wrap an existing Java object; transfer tells whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected FullscreenAdAdapterFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("instance")]
		protected static global::Com.Mopub.Mobileads.Factories.FullscreenAdAdapterFactory Instance {
			// Reads the static Java field and wraps the returned local reference, taking ownership
			// of it.
			get { return global::Java.Lang.Object.GetObject<global::Com.Mopub.Mobileads.Factories.FullscreenAdAdapterFactory> (_members.StaticFields.GetObjectValue ("instance.Lcom/mopub/mobileads/factories/FullscreenAdAdapterFactory;").Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Creates a local reference only for the write and deletes it afterwards, since
				// the Java field keeps its own reference.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try { _members.StaticFields.SetValue ("instance.Lcom/mopub/mobileads/factories/FullscreenAdAdapterFactory;", new JniObjectReference (local_value));  } finally { JNIEnv.DeleteLocalRef (local_value); }
			}
		}
	}
}
