// Stand-in for the SDK's Java classes com.solretec.config.SolretecConfig and its Builder; both keep a Configuration.
using System;
using Jvm;

namespace SolretecSdk {

	static class ConfigClasses {

		const string Builder = "Lcom/solretec/config/SolretecConfig$Builder;";

		internal static void Define ()
		{
			var config = JavaVM.Define ("com/solretec/config/SolretecConfig");
			JavaVM.Define ("com/solretec/config/SolretecConfig$Builder")
				.Method ("<init>.()V", (self, a) => self!.Value = new Configuration ())
				.Method ($"application.(Landroid/app/Application;){Builder}", (self, a) => Change (self!, c => c with { Application = (JavaObject?) a [0] }))
				.Method ($"mobileEngage.(){Builder}", (self, a) => Change (self!, c => c with { MobileEngage = true }))
				.Method ("build.()Lcom/solretec/config/SolretecConfig;", (self, a) => new JavaObject (config, self!.Value));
		}

		static JavaObject Change (JavaObject builder, Func<Configuration, Configuration> change)
		{
			builder.Value = change ((Configuration) builder.Value!);
			return builder;
		}
	}
}
