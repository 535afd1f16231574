/*
 * Registers package-to-type lookups with the Android runtime's TypeManager; both arrays passed are
 * empty, so no packages are added.
 */
using Android.Runtime;
using System;

namespace Java.Interop
{
	internal class __TypeRegistrations
	{
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[] {
					},
					new Converter<string, Type>[] {
					});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null) return null;
			return Type.GetType (t);
		}
	}
}
