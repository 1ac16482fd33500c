/*
 * Wraps a Java object so managed code can read and write its merchant identifier string, and lets
 * a managed subclass that overrides MerchantId answer calls made from Java. Every member call goes
 * through the single static _members table, keyed by the Java method name plus its JNI signature.
 * Calls from managed code into Java go through the MerchantId property and Component1. Calls from
 * Java into managed code enter through the n_ callbacks, which the runtime finds by the handler
 * names given in the Register attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Predict.Request {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.predict.request']/class[@name='PredictRequestContext']"
	[global::Android.Runtime.Register ("com/solretec/predict/request/PredictRequestContext", DoNotGenerateAcw=true)]
	public class PredictRequestContext : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared member table rather than looked
		/// up again.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "Type implements IJniNameProviders for its own members.")]
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base this class's member table, so inherited calls resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base which Java class and managed type this
		/// binding declares, so an instance of exactly this type can be told apart from a managed
		/// subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value says whether this wrapper takes
		/// ownership of that reference or leaves it with the caller.
		/// </summary>
		protected PredictRequestContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_getMerchantId;
#pragma warning disable 0169
		/// <summary>
		/// Builds the JNI-callable delegate for n_GetMerchantId the first time it is asked for and
		/// caches it, so every later registration reuses one delegate.
		/// </summary>
		static Delegate GetGetMerchantIdHandler ()
		{
			if (cb_getMerchantId == null)
				cb_getMerchantId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMerchantId);
			return cb_getMerchantId;
		}

		static IntPtr n_GetMerchantId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI reference to this belongs to the Java caller.
			// The virtual MerchantId then runs any managed override, and its result becomes a new
			// Java string returned to Java.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Request.PredictRequestContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.MerchantId;
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		static Delegate? cb_setMerchantId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMerchantId_Ljava_lang_String_Handler ()
		{
			if (cb_setMerchantId_Ljava_lang_String_ == null)
				cb_setMerchantId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMerchantId_Ljava_lang_String_);
			return cb_setMerchantId_Ljava_lang_String_;
		}

		static void n_SetMerchantId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Request.PredictRequestContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java string is read into a managed string without taking its reference.
			// It is then assigned through the virtual setter, so an override sees it.
			var value = global::Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.MerchantId = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solretec.predict.request']/class[@name='PredictRequestContext']/method[@name='getMerchantId' and count(parameter)=0]"
		public virtual unsafe string? MerchantId {
			[global::Android.Runtime.Register ("getMerchantId", "()Ljava/lang/String;", "GetGetMerchantIdHandler")]
			get {
				// The key is the name, a dot, then the JNI signature: "()Ljava/lang/String;" means
				// no arguments and a String result. TransferLocalRef lets GetString release the
				// local result reference once it has been read.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMerchantId.()Ljava/lang/String;", this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setMerchantId", "(Ljava/lang/String;)V", "GetSetMerchantId_Ljava_lang_String_Handler")]
			set {
				// The Java string is a local reference created here, so the finally block deletes
				// it even when the Java setter throws.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMerchantId.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict.request']/class[@name='PredictRequestContext']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/String;", "")]
		[return: global::System.Diagnostics.CodeAnalysis.MaybeNull]
		public unsafe string? Component1 ()
		{
			// A nonvirtual call runs the Java class's own component1 even if a subclass overrides
			// it. The empty handler name in Register means Java has no managed callback for this
			// method.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/String;", this, null);
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Built from the JNI class name and the managed type. Because it is static readonly, all
		/// instances share one member table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/predict/request/PredictRequestContext", typeof (PredictRequestContext));
	}
}
