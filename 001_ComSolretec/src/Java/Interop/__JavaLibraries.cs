using System.Runtime.CompilerServices;

namespace Java.Interop {
	// Stand-in for the Java library a binding carries: loading this assembly loads the SDK's Java classes
	// (stubs/SolretecSdk) into the JVM stand-in.
	internal static class __JavaLibraries {
#pragma warning disable CA2255
		[ModuleInitializer]
		internal static void Load ()
		{
			global::SolretecSdk.Library.Load ();
		}
#pragma warning restore CA2255
	}
}
