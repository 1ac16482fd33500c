// Stand-in for the marketing SDK's Java library and the app's Java wrapper EntryPoint: loads their classes
// into the JVM stand-in. The bindings that carry the library (001, 004) call Load when their assembly loads.
namespace SolretecSdk {

	public static class Library {

		static Library ()
		{
			ApiClasses.Define ();
			SolretecClass.Define ();
			ConfigClasses.Define ();
			EntryPointClass.Define ();
		}

		// The static constructor defines the classes, once.
		public static void Load ()
		{
		}
	}
}
