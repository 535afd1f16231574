// Stand-ins for the types of the ad SDK's base binding that this library uses (MoPub.Common and
// MoPub.MobileAds), written in the binding pattern with the members that their callers use.
using System;
using Android.Runtime;
using Java.Interop;

namespace MoPub.Common
{
	/// <summary>
	/// Settings for a mediated network; apps implement it in C# on a Java.Lang.Object.
	/// </summary>
	[global::Android.Runtime.Register ("com/mopub/common/MediationSettings")]
	public interface IMediationSettings : IJavaObject, IDisposable, IJavaPeerable {
	}

	/// <summary>
	/// A reward of an ad; its ToString () is the Java toString (), "AMOUNT LABEL".
	/// </summary>
	[global::Android.Runtime.Register ("com/mopub/common/MoPubReward", DoNotGenerateAcw=true)]
	public sealed class MoPubReward : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mopub/common/MoPubReward", typeof (MoPubReward));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal MoPubReward (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace MoPub.MobileAds
{
	[global::Android.Runtime.Register ("com/mopub/mobileads/AdAdapter", DoNotGenerateAcw=true)]
	public class AdAdapter : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mopub/mobileads/AdAdapter", typeof (AdAdapter));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AdAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/mopub/mobileads/AdData", DoNotGenerateAcw=true)]
	public class AdData : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mopub/mobileads/AdData", typeof (AdData));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AdData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// A Java enum: each value is one Java object, so a value read twice is the same peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/mopub/mobileads/MoPubErrorCode", DoNotGenerateAcw=true)]
	public sealed class MoPubErrorCode : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/mopub/mobileads/MoPubErrorCode", typeof (MoPubErrorCode));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal MoPubErrorCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Only two values of the Java enum are bound in this stub, while the ad SDK's binding has
		/// a property for each value of the enum.
		/// </summary>
		[Register ("AD_SHOW_ERROR")]
		public static MoPubErrorCode AdShowError {
			get { return GetObject<MoPubErrorCode> (_members.StaticFields.GetObjectValue ("AD_SHOW_ERROR.Lcom/mopub/mobileads/MoPubErrorCode;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		[Register ("NETWORK_NO_FILL")]
		public static MoPubErrorCode NetworkNoFill {
			get { return GetObject<MoPubErrorCode> (_members.StaticFields.GetObjectValue ("NETWORK_NO_FILL.Lcom/mopub/mobileads/MoPubErrorCode;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}
	}

	[global::Android.Runtime.Register ("com/mopub/mobileads/BaseBroadcastReceiver", DoNotGenerateAcw=true)]
	public abstract class BaseBroadcastReceiver : global::Android.Content.BroadcastReceiver {
		protected BaseBroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract global::Android.Content.IntentFilter IntentFilter { get; }
	}

	/// <summary>
	/// Told of the shows, clicks and dismissals of a fullscreen ad; apps implement it in C#.
	/// </summary>
	[global::Android.Runtime.Register ("com/mopub/mobileads/AdLifecycleListener$InteractionListener", "", "MoPub.MobileAds.IAdLifecycleListenerInteractionListenerInvoker")]
	public interface IAdLifecycleListenerInteractionListener : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("onAdClicked", "()V", "GetOnAdClickedHandler:MoPub.MobileAds.IAdLifecycleListenerInteractionListenerInvoker, Stubs")]
		void OnAdClicked ();

		[Register ("onAdDismissed", "()V", "GetOnAdDismissedHandler:MoPub.MobileAds.IAdLifecycleListenerInteractionListenerInvoker, Stubs")]
		void OnAdDismissed ();

		[Register ("onAdShown", "()V", "GetOnAdShownHandler:MoPub.MobileAds.IAdLifecycleListenerInteractionListenerInvoker, Stubs")]
		void OnAdShown ();
	}

	[global::Android.Runtime.Register ("com/mopub/mobileads/AdLifecycleListener$InteractionListener", DoNotGenerateAcw = true)]
	internal class IAdLifecycleListenerInteractionListenerInvoker : global::Java.Lang.Object, IAdLifecycleListenerInteractionListener {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/mopub/mobileads/AdLifecycleListener$InteractionListener", typeof (IAdLifecycleListenerInteractionListenerInvoker));

		IntPtr class_ref;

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

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.mopub.mobileads.AdLifecycleListener.InteractionListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAdLifecycleListenerInteractionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onAdClicked;
		static Delegate GetOnAdClickedHandler ()
		{
			if (cb_onAdClicked == null)
				cb_onAdClicked = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAdClicked);
			return cb_onAdClicked;
		}

		static void n_OnAdClicked (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IAdLifecycleListenerInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnAdClicked ();
		}

		IntPtr id_onAdClicked;
		public unsafe void OnAdClicked ()
		{
			if (id_onAdClicked == IntPtr.Zero)
				id_onAdClicked = JNIEnv.GetMethodID (class_ref, "onAdClicked", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAdClicked, null);
		}

		static Delegate cb_onAdDismissed;
		static Delegate GetOnAdDismissedHandler ()
		{
			if (cb_onAdDismissed == null)
				cb_onAdDismissed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAdDismissed);
			return cb_onAdDismissed;
		}

		static void n_OnAdDismissed (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IAdLifecycleListenerInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnAdDismissed ();
		}

		IntPtr id_onAdDismissed;
		public unsafe void OnAdDismissed ()
		{
			if (id_onAdDismissed == IntPtr.Zero)
				id_onAdDismissed = JNIEnv.GetMethodID (class_ref, "onAdDismissed", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAdDismissed, null);
		}

		static Delegate cb_onAdShown;
		static Delegate GetOnAdShownHandler ()
		{
			if (cb_onAdShown == null)
				cb_onAdShown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAdShown);
			return cb_onAdShown;
		}

		static void n_OnAdShown (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IAdLifecycleListenerInteractionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnAdShown ();
		}

		IntPtr id_onAdShown;
		public unsafe void OnAdShown ()
		{
			if (id_onAdShown == IntPtr.Zero)
				id_onAdShown = JNIEnv.GetMethodID (class_ref, "onAdShown", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAdShown, null);
		}
	}

	/// <summary>
	/// Marshal signature of a Java method with no arguments and no result.
	/// </summary>
	internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
}
