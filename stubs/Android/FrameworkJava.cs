// Stand-ins for the Java side of the Android framework classes that the jobs use: plain Java objects of
// the stand-in Java VM, with the members that the bindings and the ad SDK stand-in call.
using System.Collections.Generic;

using Stubs.Runtime;

namespace Stubs.Framework
{
	[JavaClass ("android/content/Context")]
	class Context : JavaObject {
	}

	[JavaClass ("android/app/Activity")]
	class Activity : Context {
		[JniId ("()V")]
		public Activity ()
		{
		}
	}

	[JavaClass ("android/content/Intent")]
	sealed class Intent : JavaObject {
		readonly Dictionary<string, long> long_extras = new Dictionary<string, long> ();

		[JniId ("(Ljava/lang/String;)V")]
		public Intent (string? action)
		{
			Action = action;
		}

		internal string? Action { get; }

		[JniId ("putExtra.(Ljava/lang/String;J)Landroid/content/Intent;")]
		public Intent PutExtra (string name, long value)
		{
			long_extras [name] = value;
			return this;
		}

		// The long extra of that name; null when the intent has none.
		internal long? LongExtra (string name)
		{
			return long_extras.TryGetValue (name, out var value) ? value : null;
		}
	}

	[JavaClass ("android/content/IntentFilter")]
	sealed class IntentFilter : JavaObject {
		readonly List<string> actions;

		internal IntentFilter (params string[] actions)
		{
			this.actions = new List<string> (actions);
		}

		[JniId ("hasAction.(Ljava/lang/String;)Z")]
		public bool HasAction (string? action)
		{
			return action != null && actions.Contains (action);
		}
	}

	[JavaClass ("android/location/Location")]
	sealed class Location : JavaObject {
		[JniId ("(Ljava/lang/String;)V")]
		public Location (string? provider)
		{
			Provider = provider;
		}

		internal string? Provider { get; }

		public override string JavaToString ()
		{
			return "Location[" + Provider + "]";
		}
	}
}
