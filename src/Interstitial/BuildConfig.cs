/*
 * Exposes the Java build constants of the interstitial package as C# constants, and binds the
 * managed BuildConfig type to its Java class so that an instance can be created through JNI.
 * Because these are C# const fields, their values are copied into any assembly that reads them and
 * are not fetched from Java at run time. Only the peer-member lookup, the three handle properties
 * and the constructors touch the Java runtime.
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

namespace Com.Mopub.Mobileads.Interstitial {
	/// <summary>
	///   <para>Automatically generated file. DO NOT MODIFY</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/mopub/mobileads/interstitial/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {

		/// <summary>
		/// Caches the JNI lookups for the Java class named here; the properties below and the
		/// constructor all resolve class handles through this one static instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mopub/mobileads/interstitial/BuildConfig", typeof (BuildConfig));

		[global::Android.Runtime.Register ("APPLICATION_ID")]
		[global::System.Obsolete ("deprecated")]
		public const string ApplicationId = "com.mopub.mobileads.interstitial";
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;
		[global::Android.Runtime.Register ("FLAVOR")]
		public const string Flavor = "";
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "com.mopub.mobileads.interstitial";
		[global::Android.Runtime.Register ("VERSION_CODE")]
		public const int VersionCode = 84;
		[global::Android.Runtime.Register ("VERSION_NAME")]
		public const string VersionName = "5.16.0";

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
		/// Wraps an existing Java object; the ownership flag decides whether this wrapper takes
		/// over the JNI reference it is given.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mopub.mobileads.interstitial']/class[@name='BuildConfig']/constructor[@name='BuildConfig' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already set, the Java peer exists, so construction stops here
			// rather than creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object through its no-argument constructor and hands the
				// local reference to SetHandle, which takes ownership, before FinishCreateInstance
				// completes construction.
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
