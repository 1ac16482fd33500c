// Stand-in helpers for the SDK's Java methods: overloads sharing one body, completion and result listeners,
// and setters of event handlers and listeners.
using System;
using System.Collections.Generic;
using System.Linq;
using Jvm;

namespace SolretecSdk {

	static class Methods {

		internal const string CompletionListener = "Lcom/solretec/core/api/result/CompletionListener;";
		internal const string EventHandler = "Lcom/solretec/mobileengage/api/event/EventHandler;";
		internal const string InformationListener = "Lcom/solretec/mobileengage/api/push/NotificationInformationListener;";

		/// <summary>
		/// One body for the overloads of a name; where the last parameter is a completion listener, the
		/// listener is told (no error) once the body is done.
		/// </summary>
		internal static JavaClass Overloads (this JavaClass c, string name, IEnumerable<string> descriptors, Func<object?[], object?> body)
		{
			foreach (var descriptor in descriptors) {
				bool tells = descriptor.Contains (CompletionListener + ")");
				c.Method ($"{name}.{descriptor}", (self, a) => {
					var result = body (a);
					if (tells)
						Complete (a [^1]);
					return result;
				});
			}
			return c;
		}

		// "name(parameters)V", with and without a completion listener after the parameters.
		internal static JavaClass WithListener (this JavaClass c, string name, string parameters, Func<object?[], object?> body) =>
			c.Overloads (name, [$"({parameters})V", $"({parameters}{CompletionListener})V"], body);

		// A setter that keeps a handler or listener for its callback.
		internal static JavaClass Keeps (this JavaClass c, string setter, Callback callback, string type = EventHandler) =>
			c.Method ($"{setter}.({type})V", (self, a) => {
				Sdk.Set (callback, a [0]);
				return null;
			});

		internal static void Complete (object? completionListener)
		{
			if (completionListener != null)
				JavaVM.Call (completionListener, "onCompleted.(Ljava/lang/Throwable;)V", new object? [] { null });
		}

		internal static JavaObject List (IEnumerable<object?> items) => new (JavaVM.Class ("java/util/ArrayList"), items.ToList ());

		// Hands a result listener a java/util/ArrayList of the items.
		internal static object? Answer (object resultListener, IEnumerable<object?> items) =>
			JavaVM.Call (resultListener, "onResult.(Ljava/lang/Object;)V", List (items));
	}
}
