// Stand-in for Java.Interop.TypeManager: the Java-name-to-C#-type lookups of the generated __TypeRegistrations.
using System;

namespace Java.Interop {

	public static class TypeManager {

		// The JVM stand-in finds a Java class's C# type by the [Register] names, so it keeps no package lookups.
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
		}

		// An entry reads "java/Name:Managed.Type".
		public static string? LookupTypeMapping (string[] mappings, string javaType)
		{
			foreach (var m in mappings)
				if (m.StartsWith (javaType + ":", StringComparison.Ordinal))
					return m.Substring (javaType.Length + 1);
			return null;
		}
	}
}
