/*
 * Wraps a Java enum whose four constants are exposed as Delete, Get, Post and Put. Each static
 * property reads its Java static field on every access and wraps the returned reference. ValueOf
 * and Values call the enum's static Java methods, converting the name into a Java string and the
 * result array back into managed instances. Managed code cannot create new constants, because the
 * only constructor is internal and wraps an existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Request.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.core.request.model']/class[@name='RequestMethod']"
	[global::Android.Runtime.Register ("com/solretec/core/request/model/RequestMethod", DoNotGenerateAcw=true)]
	public sealed class RequestMethod : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solretec.core.request.model']/class[@name='RequestMethod']/field[@name='DELETE']"
		[Register ("DELETE")]
		public static global::Com.Solretec.Core.Request.Model.RequestMethod Delete {
			// Reads the Java static field on every access without caching. The wrapper takes
			// ownership of the returned local reference.
			get {
				const string __id = "DELETE.Lcom/solretec/core/request/model/RequestMethod;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Request.Model.RequestMethod> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solretec.core.request.model']/class[@name='RequestMethod']/field[@name='GET']"
		[Register ("GET")]
		public static global::Com.Solretec.Core.Request.Model.RequestMethod Get {
			// Same pattern as Delete, reading the GET field.
			get {
				const string __id = "GET.Lcom/solretec/core/request/model/RequestMethod;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Request.Model.RequestMethod> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solretec.core.request.model']/class[@name='RequestMethod']/field[@name='POST']"
		[Register ("POST")]
		public static global::Com.Solretec.Core.Request.Model.RequestMethod Post {
			// Same pattern as Delete, reading the POST field.
			get {
				const string __id = "POST.Lcom/solretec/core/request/model/RequestMethod;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Request.Model.RequestMethod> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solretec.core.request.model']/class[@name='RequestMethod']/field[@name='PUT']"
		[Register ("PUT")]
		public static global::Com.Solretec.Core.Request.Model.RequestMethod Put {
			// Same pattern as Delete, reading the PUT field.
			get {
				const string __id = "PUT.Lcom/solretec/core/request/model/RequestMethod;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Request.Model.RequestMethod> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Although declared after the static properties, this field is set by the type's static
		/// initializer before any of those properties can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/request/model/RequestMethod", typeof (RequestMethod));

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
		/// Internal wrapping constructor, so new constants can only come from existing Java
		/// references.
		/// </summary>
		internal RequestMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.request.model']/class[@name='RequestMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/solretec/core/request/model/RequestMethod;", "")]
		public static unsafe global::Com.Solretec.Core.Request.Model.RequestMethod ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/solretec/core/request/model/RequestMethod;";
			// The name goes across as a Java string. Java's valueOf matches names exactly, so
			// ValueOf("GET") yields Get, while ValueOf("get") or a null name makes the Java call
			// throw.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Request.Model.RequestMethod> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the temporary string reference even when valueOf throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.request.model']/class[@name='RequestMethod']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/solretec/core/request/model/RequestMethod;", "")]
		public static unsafe global::Com.Solretec.Core.Request.Model.RequestMethod[] Values ()
		{
			const string __id = "values.()[Lcom/solretec/core/request/model/RequestMethod;";
			try {
				// Static call with no arguments. Java's values() returns the constants in
				// declaration order in a fresh array, so each call gives a new managed array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Solretec.Core.Request.Model.RequestMethod[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solretec.Core.Request.Model.RequestMethod));
			} finally {
			}
		}

	}
}
