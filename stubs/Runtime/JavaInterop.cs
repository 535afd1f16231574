// Stand-in for the Java.Interop layer of the Android runtime: the member tables that the bindings call
// by exact id strings, the value types that carry arguments and references, and EventHelper.
using System;

using Android.Runtime;
using Stubs.Runtime;

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable {
		JniObjectReference PeerReference { get; }
	}

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	public struct JniArgumentValue {
		internal readonly long Value;

		public JniArgumentValue (IntPtr value)
		{
			Value = (long) value;
		}

		public JniArgumentValue (long value)
		{
			Value = value;
		}
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string[] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string[] TypeParameters { get; }
	}

	public sealed class JniType {
		internal JniType (JavaClass javaClass)
		{
			PeerReference = new JniObjectReference (Jvm.NewRef (javaClass, global: true));
		}

		public JniObjectReference PeerReference { get; }
	}

	/// <summary>
	/// The members of one Java class, reached by the id strings that the bindings pass; an unknown id
	/// fails as a missing Java member would.
	/// </summary>
	public unsafe class JniPeerMembers {
		readonly JavaClass java_class;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			Jvm.Start (managedPeerType.Assembly);
			java_class = JavaClass.ForName (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (java_class);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
			InstanceMethods = new JniInstanceMethods (this);
			InstanceFields = new JniInstanceFields (this);
		}

		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniStaticFields StaticFields { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniInstanceFields InstanceFields { get; }

		object? Invoke (string id, object? target, long* args)
		{
			return Jvm.Invoke (Jvm.FindMember (java_class.StandIn, id), target, Jvm.FromJni (id, args));
		}

		System.Reflection.FieldInfo Field (string id)
		{
			return (System.Reflection.FieldInfo) Jvm.FindMember (java_class.StandIn, id);
		}

		static object Self (IJavaPeerable self)
		{
			return Jvm.Resolve (self.PeerReference.Handle)!;
		}

		public sealed class JniStaticMethods {
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters)
			{
				return new JniObjectReference (Jvm.NewRef (members.Invoke (encodedMember, null, (long*) parameters)));
			}

			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters)
			{
				return (bool) members.Invoke (encodedMember, null, (long*) parameters)!;
			}

			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters)
			{
				members.Invoke (encodedMember, null, (long*) parameters);
			}
		}

		public sealed class JniStaticFields {
			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference GetObjectValue (string encodedMember)
			{
				return new JniObjectReference (Jvm.NewRef (members.Field (encodedMember).GetValue (null)));
			}

			public void SetValue (string encodedMember, JniObjectReference value)
			{
				members.Field (encodedMember).SetValue (null, Jvm.Resolve (value.Handle));
			}
		}

		public sealed class JniInstanceMethods {
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// Allocates the Java object; for a C# subclass, an object of its own Java class.
			/// </summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var javaClass = declaringType == members.ManagedPeerType ? members.java_class : JavaClass.ForManaged (declaringType);
				return new JniObjectReference (Jvm.NewRef (Jvm.Allocate (javaClass)));
			}

			// Runs the Java constructor on the object that the peer is already bound to.
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
			{
				members.Invoke (constructorSignature, Self (self), (long*) parameters);
			}

			/// <summary>
			/// A virtual call when self is of the binding's own type; for a C# subclass, a call of this
			/// class's member, so an override that calls its base does not come back to itself.
			/// </summary>
			object? InvokeVirtual (string encodedMember, IJavaPeerable self, long* parameters)
			{
				if (self.GetType () != members.ManagedPeerType)
					return members.Invoke (encodedMember, Self (self), parameters);
				return Jvm.Call (Self (self), encodedMember, Jvm.FromJni (encodedMember, parameters));
			}

			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return new JniObjectReference (Jvm.NewRef (InvokeVirtual (encodedMember, self, (long*) parameters)));
			}

			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				return (bool) InvokeVirtual (encodedMember, self, (long*) parameters)!;
			}

			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				InvokeVirtual (encodedMember, self, (long*) parameters);
			}
		}

		public sealed class JniInstanceFields {
			readonly JniPeerMembers members;

			internal JniInstanceFields (JniPeerMembers members)
			{
				this.members = members;
			}

			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self)
			{
				return new JniObjectReference (Jvm.NewRef (members.Field (encodedMember).GetValue (Self (self))));
			}

			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value)
			{
				members.Field (encodedMember).SetValue (Self (self), Jvm.Resolve (value.Handle));
			}
		}
	}

	/// <summary>
	/// The events of one binding object share one listener implementor: the first handler creates it
	/// and sets it as the Java listener; removing the last handler unsets the listener.
	/// </summary>
	public static class EventHelper {
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : global::Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : global::Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}
