/*
 * Binds the Java manager class and its nested RequestParameters class as managed peers, neither
 * adding behaviour beyond wrapping or creating Java objects. The outer class can only wrap an
 * existing Java instance through its protected handle constructor, while RequestParameters can
 * also create a new Java object from a keywords string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Mopub.Mobileads {

	/// <summary>
	/// <para>Obsolete manager of rewarded videos; it is bound here for its request parameters, which
	/// <see cref="M:Com.Mopub.Mobileads.MoPubRewardedVideos.LoadRewardedVideo(System.String,Com.Mopub.Mobileads.MoPubRewardedVideoManager.RequestParameters,MoPub.Common.IMediationSettings[])" /> takes.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/mopub/mobileads/MoPubRewardedVideoManager", DoNotGenerateAcw=true)]
	public class MoPubRewardedVideoManager : global::Java.Lang.Object {
		/// <summary>
		/// Peer members keyed by the JNI class name; class_ref and ThresholdClass both read the
		/// class handle from here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mopub/mobileads/MoPubRewardedVideoManager", typeof (MoPubRewardedVideoManager));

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

		protected MoPubRewardedVideoManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Targeting keywords passed to LoadRewardedVideo. The constructor calls the Java constructor
		/// with the same parameter, and a null keywords is passed as a null reference.
		/// </summary>
		[Register ("com/mopub/mobileads/MoPubRewardedVideoManager$RequestParameters", DoNotGenerateAcw=true)]
		public sealed class RequestParameters : global::Java.Lang.Object {
			/// <summary>
			/// The $ in the JNI name is Java's binary-name separator for a nested class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/mopub/mobileads/MoPubRewardedVideoManager$RequestParameters", typeof (RequestParameters));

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

			internal RequestParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe RequestParameters (string? keywords) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Ljava/lang/String;)V";

				// A handle already set means the Java object already exists, so nothing more is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				// The local string reference is deleted in finally, so it is freed even when
				// creating the instance throws.
				IntPtr native_keywords = JNIEnv.NewString (keywords);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_keywords);
					var __result = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// SetHandle takes ownership of the local reference before FinishCreateInstance
					// completes the creation with the same arguments.
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_keywords);
				}
			}
		}
	}
}
