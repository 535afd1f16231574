// Stand-in for the Java VM under the Android runtime: one process-wide table of Java objects and the
// handles (JNI references) to them, Java classes found by JNI name, and Java method calls, which run a
// stand-in class's member or, for an object whose managed peer overrides the method, the peer's
// [Register] connector, as Android does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Stubs.Runtime
{
	/// <summary>
	/// Marks a C# class as the stand-in of a Java class, with the Java interfaces it implements.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class)]
	sealed class JavaClassAttribute : Attribute {
		public JavaClassAttribute (string name, params string[] interfaces)
		{
			Name = name;
			Interfaces = interfaces;
		}

		public string Name { get; }
		public string[] Interfaces { get; }
	}

	/// <summary>
	/// The exact id string that the bindings pass for a Java member: "name.(sig)ret" for a method,
	/// "name.Ltype;" for a field, "(sig)V" for a constructor.
	/// </summary>
	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Field)]
	sealed class JniIdAttribute : Attribute {
		public JniIdAttribute (string id)
		{
			Id = id;
		}

		public string Id { get; }
	}

	/// <summary>
	/// A Java object. Stand-in Java classes derive from it; an object of a class made by C# (an
	/// implementor, a C# subclass, new Java.Lang.Object ()) is one of these that knows its class.
	/// </summary>
	[JavaClass ("java/lang/Object")]
	class JavaObject {
		JavaClass? java_class;

		// The managed object bound to this Java object, if any.
		internal global::Java.Lang.Object? Peer;

		[JniId ("()V")]
		public JavaObject ()
		{
		}

		internal JavaClass Class {
			get { return java_class ??= JavaClass.ForName (GetType ().GetCustomAttribute<JavaClassAttribute> ()!.Name); }
			set { java_class = value; }
		}

		[JniId ("toString.()Ljava/lang/String;")]
		public virtual string JavaToString ()
		{
			return Class.Name.Replace ('/', '.') + "@" + RuntimeHelpers.GetHashCode (this).ToString ("x");
		}
	}

	[JavaClass ("java/lang/Class")]
	sealed class JavaClass : JavaObject {
		static readonly Dictionary<string, JavaClass> classes = new Dictionary<string, JavaClass> ();
		static readonly Dictionary<string, Type> stand_ins = typeof (JavaClass).Assembly.GetTypes ()
			.Where (t => t.GetCustomAttribute<JavaClassAttribute> () != null)
			.ToDictionary (t => t.GetCustomAttribute<JavaClassAttribute> ()!.Name);

		readonly string[] interfaces;

		JavaClass (string name, JavaClass? super, Type standIn, string[] interfaces)
		{
			Name = name;
			Super = super;
			StandIn = standIn;
			this.interfaces = interfaces;
		}

		public string Name { get; }
		public JavaClass? Super { get; }

		// The C# class whose instances are this class's objects: its own stand-in or its super's.
		public Type StandIn { get; }

		internal static JavaClass ForName (string name)
		{
			lock (classes) {
				if (classes.TryGetValue (name, out var known))
					return known;
			}
			JavaClass c;
			if (stand_ins.TryGetValue (name, out var standIn)) {
				var super = name == "java/lang/Object" ? null : ForName (standIn.BaseType!.GetCustomAttribute<JavaClassAttribute> ()!.Name);
				c = new JavaClass (name, super, standIn, standIn.GetCustomAttribute<JavaClassAttribute> ()!.Interfaces);
			} else {
				c = new JavaClass (name, ForName ("java/lang/Object"), typeof (JavaObject), Array.Empty<string> ());
			}
			return Add (c);
		}

		/// <summary>
		/// The Java class that new of a C# type gets: its registered class or, for an app's own type, a
		/// class of its own that extends the class of its base type.
		/// </summary>
		internal static JavaClass ForManaged (Type type)
		{
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			if (register != null)
				return ForName (register.Name);
			string name = "managed/" + type.FullName!.Replace ('.', '/').Replace ('+', '$');
			lock (classes) {
				if (classes.TryGetValue (name, out var known))
					return known;
			}
			var super = ForManaged (type.BaseType!);
			return Add (new JavaClass (name, super, super.StandIn, Array.Empty<string> ()));
		}

		static JavaClass Add (JavaClass c)
		{
			lock (classes) {
				if (!classes.TryAdd (c.Name, c))
					return classes [c.Name];
			}
			return c;
		}

		internal bool IsAssignableFrom (JavaClass? c)
		{
			for (; c != null; c = c.Super)
				if (c == this || c.interfaces.Contains (Name))
					return true;
			return false;
		}
	}

	/// <summary>
	/// java.util.Set: a set of objects that keeps insertion order.
	/// </summary>
	[JavaClass ("java/util/LinkedHashSet", "java/util/Set")]
	sealed class JavaSetObject : JavaObject {
		internal readonly List<object?> Items = new List<object?> ();

		internal bool Add (object? item)
		{
			if (Items.Contains (item))
				return false;
			Items.Add (item);
			return true;
		}
	}

	static class Jvm {
		static readonly List<object?> values = new List<object?> { null };
		static readonly List<bool> globals = new List<bool> { false };
		static readonly Stack<int> free = new Stack<int> ();
		static readonly List<string> method_ids = new List<string> { "" };
		static readonly Dictionary<(Type, string), MemberInfo> members = new Dictionary<(Type, string), MemberInfo> ();
		static readonly Dictionary<(Type, string), Delegate?> connectors = new Dictionary<(Type, string), Delegate?> ();
		static readonly HashSet<Assembly> started = new HashSet<Assembly> ();

		// References: handle 0 is null; any other handle is a slot of the table until it is deleted.

		internal static IntPtr NewRef (object? value, bool global = false)
		{
			if (value == null)
				return IntPtr.Zero;
			lock (values) {
				int slot;
				if (free.Count > 0) {
					slot = free.Pop ();
					values [slot] = value;
					globals [slot] = global;
				} else {
					slot = values.Count;
					values.Add (value);
					globals.Add (global);
				}
				return (IntPtr) slot;
			}
		}

		internal static object? Resolve (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (values) {
				long slot = (long) handle;
				if (slot < 0 || slot >= values.Count || values [(int) slot] == null)
					throw new ArgumentException ($"Invalid JNI handle 0x{slot:x}.", nameof (handle));
				return values [(int) slot];
			}
		}

		internal static void DeleteRef (IntPtr handle, bool global)
		{
			if (handle == IntPtr.Zero)
				return;
			Resolve (handle);
			lock (values) {
				if (globals [(int) handle] != global)
					throw new ArgumentException ($"JNI handle 0x{(long) handle:x} is not a {(global ? "global" : "local")} reference.", nameof (handle));
				values [(int) handle] = null;
				free.Push ((int) handle);
			}
		}

		// Objects and classes.

		internal static JavaObject Allocate (JavaClass c)
		{
			var o = (JavaObject) RuntimeHelpers.GetUninitializedObject (c.StandIn);
			o.Class = c;
			return o;
		}

		internal static JavaClass ClassOf (object value)
		{
			if (value is JavaObject o)
				return o.Class;
			return JavaClass.ForName (value is string ? "java/lang/String" : "[Ljava/lang/Object;");
		}

		internal static bool IsInstanceOf (object? value, JavaClass c)
		{
			if (value == null || c.IsAssignableFrom (ClassOf (value)))
				return true;
			var peer = (value as JavaObject)?.Peer;
			if (peer == null)
				return false;
			var type = peer.GetType ();
			return type.GetInterfaces ().Append (type).Any (t => RegisteredNames (t).Contains (c.Name));
		}

		static IEnumerable<string> RegisteredNames (Type? type)
		{
			for (; type != null; type = type.BaseType) {
				var register = type.GetCustomAttribute<RegisterAttribute> (false);
				if (register != null)
					yield return register.Name;
			}
		}

		internal static IntPtr MethodId (string id)
		{
			lock (method_ids) {
				method_ids.Add (id);
				return (IntPtr) (method_ids.Count - 1);
			}
		}

		internal static string MethodIdString (IntPtr methodId)
		{
			lock (method_ids)
				return method_ids [(int) methodId];
		}

		/// <summary>
		/// Runs the assembly's type registrations once, as the Android runtime does at start.
		/// </summary>
		internal static void Start (Assembly assembly)
		{
			lock (started) {
				if (!started.Add (assembly))
					return;
			}
			assembly.GetType ("Java.Interop.__TypeRegistrations")?
				.GetMethod ("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?
				.Invoke (null, BindingFlags.DoNotWrapExceptions, null, null, null);
		}

		// Values crossing JNI: references are handles, primitives keep their values.

		static List<char> ParameterKinds (string id)
		{
			var kinds = new List<char> ();
			for (int i = id.IndexOf ('(') + 1; id [i] != ')'; i++) {
				char kind = id [i];
				while (id [i] == '[')
					i++;
				if (id [i] == 'L')
					i = id.IndexOf (';', i);
				kinds.Add (kind == '[' ? 'L' : kind);
			}
			return kinds;
		}

		static char ReturnKind (string id)
		{
			char kind = id [id.IndexOf (')') + 1];
			return kind == '[' ? 'L' : kind;
		}

		internal static unsafe object?[] FromJni (string id, long* raw)
		{
			var kinds = ParameterKinds (id);
			var args = new object?[kinds.Count];
			for (int i = 0; i < args.Length; i++) {
				args [i] = kinds [i] switch {
					'L' => Resolve ((IntPtr) raw [i]),
					'Z' => raw [i] != 0,
					'I' => (int) raw [i],
					_ => raw [i],
				};
			}
			return args;
		}

		internal static object? ToJava (object? value)
		{
			return value is IJavaObject o ? Resolve (o.Handle) : value;
		}

		internal static T ToManaged<T> (object? value)
		{
			if (value == null || value is string)
				return (T) value!;
			return (T) global::Java.Lang.Object.GetObject (NewRef (value), JniHandleOwnership.TransferLocalRef, typeof (T))!;
		}

		// Members of stand-in classes, found by their exact id strings.

		internal static MemberInfo FindMember (Type standIn, string id)
		{
			lock (members) {
				if (members.TryGetValue ((standIn, id), out var known))
					return known;
			}
			const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
			// Constructors are not inherited.
			for (var t = standIn; t != null; t = id.StartsWith ('(') ? null : t.BaseType) {
				var member = t.GetMembers (flags).FirstOrDefault (m => m.GetCustomAttribute<JniIdAttribute> ()?.Id == id);
				if (member != null) {
					lock (members)
						members [(standIn, id)] = member;
					return member;
				}
			}
			var name = standIn.GetCustomAttribute<JavaClassAttribute> ()!.Name;
			throw new MissingMemberException ($"Java class '{name}' has no member '{id}'.");
		}

		internal static object? Invoke (MemberInfo member, object? target, object?[] args)
		{
			return ((MethodBase) member).Invoke (target, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		/// <summary>
		/// A Java call of a method on an object, with Java values; returns a Java value.
		/// </summary>
		internal static object? Call (object target, string id, params object?[] args)
		{
			var peer = (target as JavaObject)?.Peer;
			var connector = peer == null ? null : Connector (peer.GetType (), id);
			if (connector == null)
				return Invoke (FindMember (target.GetType (), id), target, args);

			var kinds = ParameterKinds (id);
			var locals = new List<IntPtr> { NewRef (target) };
			var jniArgs = new object?[args.Length + 2];
			jniArgs [0] = IntPtr.Zero;
			jniArgs [1] = locals [0];
			for (int i = 0; i < args.Length; i++) {
				if (kinds [i] == 'L') {
					locals.Add (NewRef (args [i]));
					jniArgs [i + 2] = locals [locals.Count - 1];
				} else {
					jniArgs [i + 2] = args [i];
				}
			}
			try {
				var result = connector.Method.Invoke (connector.Target, BindingFlags.DoNotWrapExceptions, null, jniArgs, null);
				if (ReturnKind (id) != 'L')
					return result;
				var value = Resolve ((IntPtr) result!);
				DeleteRef ((IntPtr) result!, false);
				return value;
			} finally {
				foreach (var handle in locals)
					DeleteRef (handle, false);
			}
		}

		/// <summary>
		/// The delegate through which Java reaches a C# type's implementation of a registered
		/// interface method or its override of a registered virtual method; null when the type has
		/// none, and always for bindings and invokers.
		/// </summary>
		static Delegate? Connector (Type type, string id)
		{
			lock (connectors) {
				if (connectors.TryGetValue ((type, id), out var known))
					return known;
			}
			Delegate? connector = null;
			if (!IsBinding (type))
				connector = InterfaceConnector (type, id) ?? VirtualConnector (type, id);
			lock (connectors)
				connectors [(type, id)] = connector;
			return connector;
		}

		static bool IsBinding (Type type)
		{
			return type.GetCustomAttribute<RegisterAttribute> (false)?.DoNotGenerateAcw == true;
		}

		static bool Matches (RegisterAttribute? register, string id)
		{
			return register != null && register.Name + "." + register.Signature == id;
		}

		static Delegate? InterfaceConnector (Type type, string id)
		{
			foreach (var iface in type.GetInterfaces ()) {
				var map = type.GetInterfaceMap (iface);
				for (int i = 0; i < map.InterfaceMethods.Length; i++) {
					var register = map.InterfaceMethods [i].GetCustomAttribute<RegisterAttribute> ();
					if (Matches (register, id) && !IsBinding (map.TargetMethods [i].DeclaringType!))
						return Handler (register!.Connector, iface);
				}
			}
			return null;
		}

		static Delegate? VirtualConnector (Type type, string id)
		{
			const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
			for (var t = type; t != null; t = t.BaseType) {
				var method = t.GetMethods (flags).FirstOrDefault (m => Matches (m.GetCustomAttribute<RegisterAttribute> (false), id));
				if (method == null)
					continue;
				var root = method.GetBaseDefinition ();
				var parameters = method.GetParameters ().Select (p => p.ParameterType).ToArray ();
				// The most derived implementation decides: an app's override, or the binding's own.
				for (var u = type; u != t; u = u.BaseType!) {
					var own = u.GetMethod (method.Name, flags, parameters);
					if (own != null && own.GetBaseDefinition ().HasSameMetadataDefinitionAs (root))
						return IsBinding (u) ? null : Handler (method.GetCustomAttribute<RegisterAttribute> ()!.Connector, t);
				}
				return null;
			}
			return null;
		}

		static Delegate Handler (string connector, Type declaringType)
		{
			var parts = connector.Split (':', 2);
			var type = parts.Length == 2 ? Type.GetType (parts [1], true)! : declaringType;
			var getter = type.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				?? throw new MissingMethodException (type.FullName, parts [0]);
			return (Delegate) getter.Invoke (null, BindingFlags.DoNotWrapExceptions, null, null, null)!;
		}
	}
}
