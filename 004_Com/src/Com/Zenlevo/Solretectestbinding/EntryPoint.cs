/*
 * Exposes a Java singleton class and its methods to managed code through JNI. The one shared
 * instance comes from the Java static field INSTANCE, and every property and method looks up its
 * Java method by a name-plus-signature string through the static _members table, then calls it
 * nonvirtually on that instance. Arguments go into short-lived stack buffers. Java strings made
 * for a call are deleted in finally blocks, and managed peers passed in are kept reachable until
 * the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Zenlevo.Solretectestbinding {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zenlevo.solretectestbinding']/class[@name='EntryPoint']"
	[global::Android.Runtime.Register ("com/zenlevo/solretectestbinding/EntryPoint", DoNotGenerateAcw=true)]
	public sealed class EntryPoint : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zenlevo.solretectestbinding']/class[@name='EntryPoint']/field[@name='INSTANCE']"
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Zenlevo.Solretectestbinding.EntryPoint Instance {
			get {
				// Reads INSTANCE by its field name and JNI type descriptor, then wraps the result;
				// TransferLocalRef hands ownership of that local reference to the wrapper, so it
				// is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Com.Zenlevo.Solretectestbinding.EntryPoint> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/zenlevo/solretectestbinding/EntryPoint;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same JNI class handle as ThresholdClass, both taken from the shared _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

#pragma warning disable CA1416, CA1418
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the runtime at the shared member table, so member lookups for this peer go
			// through _members.
			get { return _members; }
		}
#pragma warning restore CA1416, CA1418

#pragma warning disable CA1416, CA1418
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Tells the runtime which Java class this peer binds, taken from _members so it
			// matches the class name _members was built with.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
#pragma warning restore CA1416, CA1418

#pragma warning disable CA1416, CA1418
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The managed type bound to the Java class, as recorded in _members when it was
			// created.
			get { return _members.ManagedPeerType; }
		}
#pragma warning restore CA1416, CA1418

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this object takes over, copies
		/// or leaves that handle. Being internal, managed callers cannot construct new Java
		/// instances through it.
		/// </summary>
		internal EntryPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenlevo.solretectestbinding']/class[@name='EntryPoint']/method[@name='isAutomaticPushSendingEnabled' and count(parameter)=0]"
		public unsafe bool IsAutomaticPushSendingEnabled {
			[Register ("isAutomaticPushSendingEnabled", "()Z", "")]
			get {
				// The id is the Java method name, a dot, and its JNI signature; "()Z" means no
				// arguments and a boolean result.
				const string __id = "isAutomaticPushSendingEnabled.()Z";
				// Nonvirtual dispatch calls the Java method declared on this class directly; null
				// is passed because there are no arguments.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenlevo.solretectestbinding']/class[@name='EntryPoint']/method[@name='isGeofencingEnabled' and count(parameter)=0]"
		public unsafe bool IsGeofencingEnabled {
			[Register ("isGeofencingEnabled", "()Z", "")]
			get {
				const string __id = "isGeofencingEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenlevo.solretectestbinding']/class[@name='EntryPoint']/method[@name='getPushToken' and count(parameter)=0]"
		public unsafe string PushToken {
			[Register ("getPushToken", "()Ljava/lang/String;", "")]
			get {
				// "()Ljava/lang/String;" means no arguments and a java.lang.String result.
				const string __id = "getPushToken.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a managed string and releases the local
				// reference it arrived in.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPushToken", "(Ljava/lang/String;)V", "")]
			set {
				// Creates a Java string as a local JNI reference; the finally block deletes it
				// even if the Java call throws.
				IntPtr native_push_token = JNIEnv.NewString (value);
				const string __id = "setPushToken.(Ljava/lang/String;)V";
				try {
					// A one-slot argument buffer on the stack, valid only while this setter runs.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_push_token);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_push_token);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenlevo.solretectestbinding']/class[@name='EntryPoint']/method[@name='Register' and count(parameter)=2 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.lang.String']]"
		[Register ("Register", "(Landroid/app/Application;Ljava/lang/String;)V", "")]
		public unsafe void Register (global::Android.App.Application? application, string? applicationCode)
		{
			// The local reference made here is freed in finally, whether or not Register throws on
			// the Java side.
			IntPtr native_applicationCode = JNIEnv.NewString (applicationCode);
			const string __id = "Register.(Landroid/app/Application;Ljava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null application is passed as IntPtr.Zero, which Java receives as null;
				// otherwise its handle is used.
				__args [0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
				__args [1] = new JniArgumentValue (native_applicationCode);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_applicationCode);
				// Keeps application reachable until after the JNI call, so its handle stays valid
				// while Java is using it.
				GC.KeepAlive (application);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenlevo.solretectestbinding']/class[@name='EntryPoint']/method[@name='handleMessage' and count(parameter)=2 and parameter[1][@type='com.google.firebase.messaging.FirebaseMessagingService'] and parameter[2][@type='com.google.firebase.messaging.RemoteMessage']]"
		[Register ("handleMessage", "(Lcom/google/firebase/messaging/FirebaseMessagingService;Lcom/google/firebase/messaging/RemoteMessage;)Z", "")]
		public unsafe bool HandleMessage (global::Firebase.Messaging.FirebaseMessagingService? service, global::Firebase.Messaging.RemoteMessage? remoteMessage)
		{
			// The trailing Z in the signature gives a boolean result, which is returned unchanged.
			const string __id = "handleMessage.(Lcom/google/firebase/messaging/FirebaseMessagingService;Lcom/google/firebase/messaging/RemoteMessage;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null service or message becomes a zero handle, so Java receives null for that
				// parameter.
				__args [0] = new JniArgumentValue ((service == null) ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
				__args [1] = new JniArgumentValue ((remoteMessage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remoteMessage).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both peers are kept reachable until the Java call has returned, even if it
				// throws.
				GC.KeepAlive (service);
				GC.KeepAlive (remoteMessage);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenlevo.solretectestbinding']/class[@name='EntryPoint']/method[@name='registerEventHandler' and count(parameter)=1 and parameter[1][@type='com.solretec.mobileengage.api.event.EventHandler']]"
		[Register ("registerEventHandler", "(Lcom/solretec/mobileengage/api/event/EventHandler;)V", "")]
		public unsafe void RegisterEventHandler (global::Com.Solretec.Mobileengage.Api.Event.IEventHandler? handler)
		{
			const string __id = "registerEventHandler.(Lcom/solretec/mobileengage/api/event/EventHandler;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object needs the handler to be one; any other
				// implementation throws InvalidCastException before the call.
				__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (handler);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenlevo.solretectestbinding']/class[@name='EntryPoint']/method[@name='registerSilentMessageEventHandler' and count(parameter)=1 and parameter[1][@type='com.solretec.mobileengage.api.event.EventHandler']]"
		[Register ("registerSilentMessageEventHandler", "(Lcom/solretec/mobileengage/api/event/EventHandler;)V", "")]
		public unsafe void RegisterSilentMessageEventHandler (global::Com.Solretec.Mobileengage.Api.Event.IEventHandler? handler)
		{
			// Same marshalling as RegisterEventHandler, but it invokes a different Java method
			// with the same parameter type.
			const string __id = "registerSilentMessageEventHandler.(Lcom/solretec/mobileengage/api/event/EventHandler;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (handler);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zenlevo.solretectestbinding']/class[@name='EntryPoint']/method[@name='toggleGeoFencing' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("toggleGeoFencing", "(Z)V", "")]
		public unsafe void ToggleGeoFencing (bool enabled)
		{
			const string __id = "toggleGeoFencing.(Z)V";
			// No try/finally is needed here: a bool argument creates no reference to free and no
			// object to keep alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Shared by every member of this class: it binds the JNI class name to the managed type,
		/// and each call resolves its method through it by id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/zenlevo/solretectestbinding/EntryPoint", typeof (EntryPoint));
	}
}
