// Stand-in for the SDK's Java class com.solretec.Solretec (a Kotlin object): setup, contact and custom events.
using System;
using Jvm;

namespace SolretecSdk {

	static class SolretecClass {

		internal static void Define ()
		{
			var c = JavaVM.Define ("com/solretec/Solretec");
			c.StaticField ("INSTANCE", new JavaObject (c));
			c.Method ("setup.(Lcom/solretec/config/SolretecConfig;)V", (self, a) => Sdk.Configuration = (Configuration) ((JavaObject) a [0]!).Value!);
			WithAndWithoutListener (c, "setContact", "ILjava/lang/String;", a => Sdk.Contact = new Contact ((int) a [0]!, (string?) a [1]));
			WithAndWithoutListener (c, "clearContact", "", a => Sdk.Contact = null);
			WithAndWithoutListener (c, "trackCustomEvent", "Ljava/lang/String;Ljava/util/Map;", a => Sdk.Track ((string) a [0]!, (JavaObject?) a [1]));
		}

		// The overload that ends with a completion listener does the same, then tells the listener (no error).
		static void WithAndWithoutListener (JavaClass c, string name, string parameters, Action<object?[]> call)
		{
			c.Method ($"{name}.({parameters})V", (self, a) => {
				call (a);
				return null;
			});
			c.Method ($"{name}.({parameters}Lcom/solretec/core/api/result/CompletionListener;)V", (self, a) => {
				call (a);
				if (a [^1] is { } listener)
					JavaVM.Call (listener, "onCompleted.(Ljava/lang/Throwable;)V", new object? [] { null });
				return null;
			});
		}
	}
}
