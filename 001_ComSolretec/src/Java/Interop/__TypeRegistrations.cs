/*
 * Tells the Java interop runtime how to map Java class names in two packages to managed binding
 * types. RegisterPackages gives TypeManager each package prefix with a lookup delegate at the same
 * index. Each delegate builds its mapping table on its first call and resolves names through
 * Lookup.
 */
using System;

namespace Java.Interop
{
	internal class __TypeRegistrations
	{
		static string[] package_com_solretec_mobileengage_mappings;
		static string[] package_com_solretec_push_mappings;

		public static void RegisterPackages()
		{
			// The two arrays are paired by position, so adding a package means adding its prefix
			// and its delegate at the same index.
			TypeManager.RegisterPackages(
				new string[] { "com/solretec/mobileengage", "com/solretec/push" },
				new Converter<string, Type>[] {
					new Converter<string, Type>(lookup_com_solretec_mobileengage_package),
					new Converter<string, Type>(lookup_com_solretec_push_package),
				});
		}

		/// <summary>
		/// Each table entry holds a JNI class name and a managed type name separated by a colon,
		/// and TypeManager finds the entry for javaType; with no match the result is null.
		/// </summary>
		static Type Lookup(string[] mappings, string javaType)
		{
			string managedType = TypeManager.LookupTypeMapping(mappings, javaType);
			if (managedType == null)
				return null;
			// Type.GetType with an assembly-unqualified name searches only the calling assembly
			// and the core library, and returns null when the type is not found.
			return Type.GetType(managedType);
		}

		static Type lookup_com_solretec_mobileengage_package(string klass)
		{
			// The table is built on the first lookup and reused by every later one.
			if (package_com_solretec_mobileengage_mappings == null)
			{
				package_com_solretec_mobileengage_mappings = new string[] {
					"com/solretec/mobileengage/MobileEngageApi$DefaultImpls:Com.Solretec.Mobileengage.MobileEngageApiDefaultImpls",
				};
			}
			return Lookup(package_com_solretec_mobileengage_mappings, klass);
		}

		static Type lookup_com_solretec_push_package(string klass)
		{
			if (package_com_solretec_push_mappings == null)
			{
				package_com_solretec_push_mappings = new string[] {
					"com/solretec/push/PushApi$DefaultImpls:Com.Solretec.Push.PushApiDefaultImpls",
				};
			}
			return Lookup(package_com_solretec_push_mappings, klass);
		}
	}
}
