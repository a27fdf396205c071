/*
 * Registers empty package mappings with TypeManager. Lookup maps a Java type name to a .NET Type,
 * or returns null when nothing matches.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string [] {}, new Converter<string, Type> [] {});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			var m = TypeManager.LookupTypeMapping (mappings, javaType);
			if (m == null)
				return null;
			return Type.GetType (m);
		}
	}
}
