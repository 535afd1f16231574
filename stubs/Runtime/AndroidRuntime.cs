// Stand-in for the Android runtime's managed JNI surface (Android.Runtime): only the members that the
// bindings, the example and the tests call, working on the stand-in Java VM of Jvm.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using Java.Interop;
using Stubs.Runtime;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
			: this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		// For an interface: the invoker type; for a method: its connector.
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	public struct JValue {
		internal readonly long Value;

		public JValue (IntPtr value)
		{
			Value = (long) value;
		}
	}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged, whereas the Android runtime wraps it so that a managed
		/// exception thrown in the callback goes to its unhandled-exception handling.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			return dlg;
		}
	}

	public static class TypeManager {
		static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (TypeManager.packages) {
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages [packages [i]] = lookups [i];
			}
		}

		/// <summary>
		/// mappings holds "java/class/Name:Managed.Type, Assembly" entries.
		/// </summary>
		public static string? LookupTypeMapping (string[] mappings, string javaType)
		{
			var entry = mappings.FirstOrDefault (m => m.StartsWith (javaType + ":", StringComparison.Ordinal));
			return entry?.Substring (javaType.Length + 1);
		}

		// The managed type that a registered package maps a Java class to.
		internal static Type? Lookup (string javaClass)
		{
			int slash = javaClass.LastIndexOf ('/');
			lock (packages) {
				return slash > 0 && packages.TryGetValue (javaClass.Substring (0, slash), out var lookup) ? lookup (javaClass) : null;
			}
		}
	}

	public static unsafe class JNIEnv {
		public static IntPtr StartCreateInstance (string jniClassName, string signature, JValue[] args)
		{
			return Jvm.NewRef (Jvm.Allocate (JavaClass.ForName (jniClassName)));
		}

		public static void FinishCreateInstance (IntPtr instance, string signature, JValue[] args)
		{
			var target = (JavaObject) Jvm.Resolve (instance)!;
			fixed (JValue* p = args)
				Jvm.Invoke (Jvm.FindMember (target.Class.StandIn, signature), target, Jvm.FromJni (signature, (long*) p));
		}

		public static IntPtr NewString (string? text)
		{
			return Jvm.NewRef (text);
		}

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var text = (string?) Jvm.Resolve (value);
			Release (value, transfer);
			return text;
		}

		internal static void Release (IntPtr value, JniHandleOwnership transfer)
		{
			if (transfer != JniHandleOwnership.DoNotTransfer)
				Jvm.DeleteRef (value, transfer == JniHandleOwnership.TransferGlobalRef);
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return Jvm.NewRef (Jvm.Resolve (jobject), global: true);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			Jvm.DeleteRef (jobject, false);
		}

		public static void DeleteGlobalRef (IntPtr jobject)
		{
			Jvm.DeleteRef (jobject, true);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject? value)
		{
			return value == null ? IntPtr.Zero : Jvm.NewRef (Jvm.Resolve (value.Handle));
		}

		public static IntPtr GetObjectClass (IntPtr jobject)
		{
			return Jvm.NewRef (Jvm.ClassOf (Jvm.Resolve (jobject)!));
		}

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz)
		{
			return Jvm.IsInstanceOf (Jvm.Resolve (obj), (JavaClass) Jvm.Resolve (clazz)!);
		}

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			return Jvm.ClassOf (Jvm.Resolve (jobject)!).Name.Replace ('/', '.');
		}

		/// <summary>
		/// Only resolves kls and builds an id from name and signature, so a method the class lacks
		/// fails when called; the runtime's GetMethodID throws NoSuchMethodError at once.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			Jvm.Resolve (kls);
			return Jvm.MethodId (name + "." + signature);
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* args)
		{
			var id = Jvm.MethodIdString (jmethod);
			Jvm.Call (Jvm.Resolve (jobject)!, id, Jvm.FromJni (id, (long*) args));
		}

		public static IntPtr NewArray<T> (T[]? array)
		{
			return array == null ? IntPtr.Zero : Jvm.NewRef (array.Select (e => Jvm.ToJava (e)).ToArray ());
		}

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			var items = (object?[]) Jvm.Resolve (src)!;
			for (int i = 0; i < dest.Length; i++)
				dest [i] = Jvm.ToManaged<T> (items [i]);
		}
	}

	/// <summary>
	/// A java.util.Set seen as a managed collection: reads and writes go to the Java set.
	/// </summary>
	[Register ("java/util/LinkedHashSet", DoNotGenerateAcw = true)]
	public class JavaSet<T> : global::Java.Lang.Object, ICollection<T> {
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		JavaSetObject Set {
			get { return (JavaSetObject) Jvm.Resolve (Handle)!; }
		}

		public static JavaSet<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return handle == IntPtr.Zero ? null : new JavaSet<T> (handle, transfer);
		}

		public static IntPtr ToLocalJniHandle (ICollection<T>? items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is JavaSet<T> javaSet)
				return Jvm.NewRef (javaSet.Set);
			var set = new JavaSetObject ();
			foreach (var item in items)
				set.Add (Jvm.ToJava (item));
			return Jvm.NewRef (set);
		}

		public int Count {
			get { return Set.Items.Count; }
		}

		public bool IsReadOnly {
			get { return false; }
		}

		public void Add (T item)
		{
			Set.Add (Jvm.ToJava (item));
		}

		public void Clear ()
		{
			Set.Items.Clear ();
		}

		public bool Contains (T item)
		{
			return Set.Items.Contains (Jvm.ToJava (item));
		}

		/// <summary>
		/// Checks no arguments: a null or too short array or a negative index fails only on the
		/// array access, where the runtime's JavaSet throws an argument exception first.
		/// </summary>
		public void CopyTo (T[] array, int arrayIndex)
		{
			foreach (var item in this)
				array [arrayIndex++] = item;
		}

		public bool Remove (T item)
		{
			return Set.Items.Remove (Jvm.ToJava (item));
		}

		/// <summary>
		/// Enumerates a snapshot, so changing the set while enumerating does not throw, unlike the
		/// runtime's JavaSet, which walks the fail-fast Java iterator.
		/// </summary>
		public IEnumerator<T> GetEnumerator ()
		{
			foreach (var item in Set.Items.ToArray ())
				yield return Jvm.ToManaged<T> (item);
		}

		IEnumerator IEnumerable.GetEnumerator ()
		{
			return GetEnumerator ();
		}
	}
}
