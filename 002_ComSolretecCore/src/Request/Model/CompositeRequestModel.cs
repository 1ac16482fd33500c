/*
 * Exposes a Java request-model subclass that carries an array of original request ids in addition
 * to what it inherits. The eight-argument constructor converts the strings, both dictionaries and
 * the id array into temporary Java objects. It then creates the Java instance and releases those
 * temporaries in a finally block. GetOriginalRequestIds reads the array back from the Java object.
 * The static handler pair lets Java call a managed override of that method and turns its result
 * into a Java array.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Request.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.core.request.model']/class[@name='CompositeRequestModel']"
	[global::Android.Runtime.Register ("com/solretec/core/request/model/CompositeRequestModel", DoNotGenerateAcw=true)]
	public partial class CompositeRequestModel : global::Com.Solretec.Core.Request.Model.RequestModel {
		/// <summary>
		/// Lookup table for this Java class, shared by the constructor, the getter and the
		/// callback.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/request/model/CompositeRequestModel", typeof (CompositeRequestModel));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that subclasses can also be wrapped around existing Java references.
		/// </summary>
		protected CompositeRequestModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solretec.core.request.model']/class[@name='CompositeRequestModel']/constructor[@name='CompositeRequestModel' and count(parameter)=8 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.solretec.core.request.model.RequestMethod'] and parameter[4][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[5][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[6][@type='long'] and parameter[7][@type='long'] and parameter[8][@type='java.lang.String[]']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/solretec/core/request/model/RequestMethod;Ljava/util/Map;Ljava/util/Map;JJ[Ljava/lang/String;)V", "")]
		public unsafe CompositeRequestModel (string? id, string? url, global::Com.Solretec.Core.Request.Model.RequestMethod? method, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? payload, global::System.Collections.Generic.IDictionary<string, string>? headers, long timestamp, long ttl, string[]? originalRequestIds)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature with eight parameters in this order: two strings, the method enum, two
			// maps, two longs and a string array.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Lcom/solretec/core/request/model/RequestMethod;Ljava/util/Map;Ljava/util/Map;JJ[Ljava/lang/String;)V";

			// An object already bound to a Java instance skips creation so it does not get a
			// second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each argument that needs a Java form is converted before the call. These local
			// references are deleted in the finally block whether creation succeeds or throws.
			IntPtr native_id = global::Android.Runtime.JNIEnv.NewString (id);
			IntPtr native_url = global::Android.Runtime.JNIEnv.NewString (url);
			// Payload becomes a Java map with Java object values, while headers become a map of
			// strings to strings.
			IntPtr native_payload = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (payload);
			IntPtr native_headers = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (headers);
			IntPtr native_originalRequestIds = global::Android.Runtime.JNIEnv.NewArray (originalRequestIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_url);
				// The enum constant is passed by its existing handle, or as a null reference when
				// method is null.
				__args [2] = new JniArgumentValue ((method == null) ? IntPtr.Zero : ((global::Java.Lang.Object) method).Handle);
				__args [3] = new JniArgumentValue (native_payload);
				__args [4] = new JniArgumentValue (native_headers);
				// Both longs are passed by value in signature order, timestamp before ttl.
				// Swapping the two arguments would still compile but would put the values in the
				// wrong Java slots.
				__args [5] = new JniArgumentValue (timestamp);
				__args [6] = new JniArgumentValue (ttl);
				__args [7] = new JniArgumentValue (native_originalRequestIds);
				var __newObj = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__newObj.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payload);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_headers);
				// The method enum and both dictionaries stay reachable until the Java constructor
				// has finished with them.
				global::System.GC.KeepAlive (method);
				global::System.GC.KeepAlive (payload);
				global::System.GC.KeepAlive (headers);
				// Copies any changes back into the managed id array before releasing the Java
				// array. This runs only when an array was passed in.
				if (originalRequestIds != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_originalRequestIds, originalRequestIds);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_originalRequestIds);
				}
				global::System.GC.KeepAlive (originalRequestIds);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback. It is created on first request and
		/// reused for every later request.
		/// </summary>
		static Delegate? cb_getOriginalRequestIds;
#pragma warning disable 0169
		static Delegate GetGetOriginalRequestIdsHandler ()
		{
			if (cb_getOriginalRequestIds == null)
				cb_getOriginalRequestIds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOriginalRequestIds);
			return cb_getOriginalRequestIds;
		}

		/// <summary>
		/// Runs when Java invokes getOriginalRequestIds on an object with a managed override. It
		/// finds the managed peer without taking ownership of the reference, calls the managed
		/// method and returns a new Java array as the result.
		/// </summary>
		static IntPtr n_GetOriginalRequestIds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solretec.Core.Request.Model.CompositeRequestModel __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Request.Model.CompositeRequestModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetOriginalRequestIds ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.request.model']/class[@name='CompositeRequestModel']/method[@name='getOriginalRequestIds' and count(parameter)=0]"
		[Register ("getOriginalRequestIds", "()[Ljava/lang/String;", "GetGetOriginalRequestIdsHandler")]
		public unsafe virtual string[] GetOriginalRequestIds ()
		{
			// Method name joined to its JNI signature, which is how _members finds the Java
			// method.
			const string __id = "getOriginalRequestIds.()[Ljava/lang/String;";
			try {
				// Virtual invocation, so a Java subclass override runs. The returned local
				// reference is converted to a managed string array and released.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return (string[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
			}
		}

	}
}
