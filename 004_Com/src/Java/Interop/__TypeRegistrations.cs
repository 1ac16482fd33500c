/*
 * Registers zero Java package mappings with TypeManager; Lookup maps a Java type name to a managed
 * Type.
 */
using System;
using Java.Interop;

namespace Java.Interop {
	internal class __TypeRegistrations {
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (new string [] {}, new Converter<string, Type> [] {});
		}

		static Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// A Java type with no mapping yields null without calling Type.GetType.
			if (t == null)
				return null;

			return Type.GetType (t);
		}

	}
}
