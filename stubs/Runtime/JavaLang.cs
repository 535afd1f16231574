// Stand-in for the Android runtime's Java.Lang.Object and Java.Lang.Class: managed peers bound to the
// Java objects of the stand-in Java VM.
using System;
using System.Reflection;

using Android.Runtime;
using Java.Interop;
using Stubs.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		/// <summary>
		/// Creates a Java object of the Java class of this C# type.
		/// </summary>
		public Object ()
		{
			SetHandle (Jvm.NewRef (Jvm.Allocate (JavaClass.ForManaged (GetType ()))), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		// A global reference owned by this peer.
		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference {
			get { return new JniObjectReference (Handle); }
		}

		public virtual JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected virtual Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds this peer to the Java object of value through a global reference of its own; the
		/// first peer bound to a Java object is the one that Java reaches.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			var target = Jvm.Resolve (value);
			Handle = Jvm.NewRef (target, global: true);
			JNIEnv.Release (value, transfer);
			if (target is JavaObject o && o.Peer == null)
				o.Peer = this;
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			if (Jvm.Resolve (Handle) is JavaObject o && o.Peer == this)
				o.Peer = null;
			JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}

		public override string? ToString ()
		{
			return (string?) Jvm.Call (Jvm.Resolve (Handle)!, "toString.()Ljava/lang/String;");
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T?) GetObject (handle, transfer, typeof (T));
		}

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		/// <summary>
		/// The peer of the Java object when it is of the given type; otherwise a new wrapper of that
		/// type (for an interface, its invoker) through its (IntPtr, JniHandleOwnership) constructor.
		/// </summary>
		internal static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var value = Jvm.Resolve (handle)!;
			var peer = (value as JavaObject)?.Peer;
			if (type.IsInstanceOfType (peer)) {
				JNIEnv.Release (handle, transfer);
				return peer;
			}
			var wrapper = type;
			if (type.IsInterface) {
				wrapper = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ()!.Connector!, true)!;
			} else {
				var mapped = TypeManager.Lookup (Jvm.ClassOf (value).Name);
				if (mapped != null && type.IsAssignableFrom (mapped))
					wrapper = mapped;
			}
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			var constructor = wrapper.GetConstructor (flags, new [] { typeof (IntPtr), typeof (JniHandleOwnership) })
				?? throw new MissingMethodException (wrapper.FullName, ".ctor (IntPtr, JniHandleOwnership)");
			return constructor.Invoke (BindingFlags.DoNotWrapExceptions, null, new object [] { handle, transfer }, null);
		}
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object {
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The Java class that new of the type gets.
		/// </summary>
		public static Class FromType (Type type)
		{
			return GetObject<Class> (Jvm.NewRef (JavaClass.ForManaged (type)), JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
