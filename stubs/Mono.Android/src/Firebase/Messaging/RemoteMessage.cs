// Stand-in for Firebase.Messaging.RemoteMessage (com.google.firebase.messaging.RemoteMessage) and its
// Builder: the C# binding and, in the JVM stand-in, the Java classes, which keep the message's data.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Jvm;

namespace Firebase.Messaging {

	[Register ("com/google/firebase/messaging/RemoteMessage", DoNotGenerateAcw=true)]
	public sealed partial class RemoteMessage : Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/messaging/RemoteMessage", typeof (RemoteMessage));

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override Type ThresholdType => _members.ManagedPeerType;

		internal RemoteMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/google/firebase/messaging/RemoteMessage$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : Java.Lang.Object {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/firebase/messaging/RemoteMessage$Builder", typeof (Builder));

			public override JniPeerMembers JniPeerMembers => _members;

			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

			protected override Type ThresholdType => _members.ManagedPeerType;

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe Builder (string to) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "(Ljava/lang/String;)V";
				if (Handle != IntPtr.Zero)
					return;
				IntPtr native_to = JNIEnv.NewString (to);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_to);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_to);
				}
			}

			[Register ("addData", "(Ljava/lang/String;Ljava/lang/String;)Lcom/google/firebase/messaging/RemoteMessage$Builder;", "")]
			public unsafe Builder AddData (string key, string? value)
			{
				const string __id = "addData.(Ljava/lang/String;Ljava/lang/String;)Lcom/google/firebase/messaging/RemoteMessage$Builder;";
				IntPtr native_key = JNIEnv.NewString (key);
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					__args [1] = new JniArgumentValue (native_value);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[Register ("build", "()Lcom/google/firebase/messaging/RemoteMessage;", "")]
			public unsafe RemoteMessage Build ()
			{
				const string __id = "build.()Lcom/google/firebase/messaging/RemoteMessage;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<RemoteMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Both classes keep the data as a Dictionary<string, string?>.
		[ModuleInitializer]
		internal static void DefineJavaClasses ()
		{
			// Only getData is defined on the Java side of RemoteMessage here, returning a map over
			// the dictionary that build copied; the real message also carries a recipient, ids and
			// other fields.
			JavaVM.Define ("com/google/firebase/messaging/RemoteMessage")
				.Method ("getData.()Ljava/util/Map;", (self, a) => JavaVM.NewMap ((Dictionary<string, string?>) self!.Value!));
			// The Builder constructor ignores its recipient argument and keeps only the data,
			// unlike the real Builder, whose argument the built message returns from getTo.
			JavaVM.Define ("com/google/firebase/messaging/RemoteMessage$Builder")
				.Method ("<init>.(Ljava/lang/String;)V", (self, a) => self!.Value = new Dictionary<string, string?> ())
				.Method ("addData.(Ljava/lang/String;Ljava/lang/String;)Lcom/google/firebase/messaging/RemoteMessage$Builder;", (self, a) => {
					((Dictionary<string, string?>) self!.Value!) [(string) a [0]!] = (string?) a [1];
					return self;
				})
				.Method ("build.()Lcom/google/firebase/messaging/RemoteMessage;", (self, a) =>
					new JavaObject (JavaVM.Class ("com/google/firebase/messaging/RemoteMessage"), new Dictionary<string, string?> ((Dictionary<string, string?>) self!.Value!)));
		}
	}
}
