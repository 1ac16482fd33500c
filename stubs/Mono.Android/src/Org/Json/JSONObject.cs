// Stand-in for Org.Json.JSONObject (org.json.JSONObject): the C# binding and, in the JVM stand-in, the Java
// class, which keeps the parsed object (System.Text.Json).
using System;
using System.Runtime.CompilerServices;
using System.Text.Json.Nodes;
using Android.Runtime;
using Java.Interop;
using Jvm;

namespace Org.Json {

	[Register ("org/json/JSONObject", DoNotGenerateAcw=true)]
	public partial class JSONObject : Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/json/JSONObject", typeof (JSONObject));

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override Type ThresholdType => _members.ManagedPeerType;

		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("has", "(Ljava/lang/String;)Z", "")]
		public unsafe bool Has (string name)
		{
			const string __id = "has.(Ljava/lang/String;)Z";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// A missing name throws a plain Java.Lang.Exception in this stub. Android's org.json
		/// throws JSONException.
		/// </summary>
		[Register ("getString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string GetString (string name)
		{
			const string __id = "getString.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// getString coerces a number or boolean to its text and throws when the name has no value.
		[ModuleInitializer]
		internal static void DefineJavaClass () =>
			JavaVM.Define ("org/json/JSONObject")
				.Method ("<init>.(Ljava/lang/String;)V", (self, a) => self!.Value = JsonNode.Parse ((string) a [0]!) as JsonObject ?? throw new Java.Lang.Exception ("Value is not a JSONObject."))
				.Method ("has.(Ljava/lang/String;)Z", (self, a) => ((JsonObject) self!.Value!).ContainsKey ((string) a [0]!))
				.Method ("getString.(Ljava/lang/String;)Ljava/lang/String;", (self, a) =>
					((JsonObject) self!.Value!).TryGetPropertyValue ((string) a [0]!, out var value)
						? value is JsonValue v && v.TryGetValue<string> (out var text) ? text : value?.ToJsonString () ?? "null"
						: throw new Java.Lang.Exception ($"No value for {a [0]}."));
	}
}
