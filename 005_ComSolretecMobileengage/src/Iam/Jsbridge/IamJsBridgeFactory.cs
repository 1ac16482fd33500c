/*
 * Binds a Java factory so C# can call its createJsBridge method, and so Java can reach a C#
 * override of that method. A C# call goes through CreateJsBridge, which passes the command
 * factory's JNI handle into a virtual Java call and wraps the IamJsBridge it returns. A Java call
 * on an overriding managed subclass reaches n_CreateJsBridge..., which the runtime finds through
 * the handler named in the Register attribute. That handler builds the delegate once and caches
 * it. Every method and class lookup goes through the one static _members table, keyed by the Java
 * class name.
 */
using Com.Solretec.Mobileengage.Iam.Jsbridge;
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage.Iam.Jsbridge {
	/// <summary>
	/// <para>A Factory class to create an instance of IamJsBridge.</para>
	/// </summary>
	/// <java-name>
	/// com/solretec/mobileengage/iam/jsbridge/IamJsBridgeFactory
	/// </java-name>
	[global::Android.Runtime.Register ("com/solretec/mobileengage/iam/jsbridge/IamJsBridgeFactory", DoNotGenerateAcw=true)]
	public class IamJsBridgeFactory : global::Java.Lang.Object {
		
		/// <summary>
		/// Holds the delegate that native code calls for createJsBridge on a managed subclass. It
		/// stays null until the handler method below first builds it.
		/// </summary>
		static Delegate cb_createJsBridge_Lcom_solretec_mobileengage_iam_jsbridge_JSCommandFactory_;
		/// <summary>
		/// JNI handle of the bound Java class, taken from _members so it is the same class used for
		/// every method lookup here.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Mirroring Java class hierarchy so that the JNI-based peer member lookups work out of the box")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object this class's member table, which it uses to resolve
			// Java method IDs when invoking on this instance.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Mirroring Java class hierarchy so that the JNI-based peer member lookups work out of the box")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, lets base-class code tell an instance of exactly this
			// bound type from a managed subclass of it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Mirroring Java class hierarchy so that the JNI-based peer member lookups work out of the box")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. Transfer says whether the wrapper
		/// now owns the passed reference.
		/// </summary>
		protected IamJsBridgeFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetCreateJsBridge_Lcom_solretec_mobileengage_iam_jsbridge_JSCommandFactory_Handler ()
		{
			// Builds the delegate only on first request and returns the cached one afterwards.
			// CreateDelegate wraps the n_ method so native code can invoke it.
			if (cb_createJsBridge_Lcom_solretec_mobileengage_iam_jsbridge_JSCommandFactory_ == null)
				cb_createJsBridge_Lcom_solretec_mobileengage_iam_jsbridge_JSCommandFactory_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateJsBridge_Lcom_solretec_mobileengage_iam_jsbridge_JSCommandFactory_);
			return cb_createJsBridge_Lcom_solretec_mobileengage_iam_jsbridge_JSCommandFactory_;
		}

		/// <summary>
		/// Runs when Java calls createJsBridge on an object whose managed class overrides
		/// CreateJsBridge. It wraps the raw handles, calls the managed method and returns the
		/// result to Java.
		/// </summary>
		static IntPtr n_CreateJsBridge_Lcom_solretec_mobileengage_iam_jsbridge_JSCommandFactory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsCommandFactory)
		{
			// DoNotTransfer because both incoming handles belong to the JNI call, so the wrappers
			// must not release them.
			global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridgeFactory __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridgeFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory? jsCommandFactory = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory> (native_jsCommandFactory, JniHandleOwnership.DoNotTransfer)!;
			// The bridge goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.CreateJsBridge (jsCommandFactory));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage.iam.jsbridge']/class[@name='IamJsBridgeFactory']/method[@name='createJsBridge' and count(parameter)=1 and parameter[1][@type='com.solretec.mobileengage.iam.jsbridge.JSCommandFactory']]"
		[Register ("createJsBridge", "(Lcom/solretec/mobileengage/iam/jsbridge/JSCommandFactory;)Lcom/solretec/mobileengage/iam/jsbridge/IamJsBridge;", "GetCreateJsBridge_Lcom_solretec_mobileengage_iam_jsbridge_JSCommandFactory_Handler")]
		public virtual unsafe global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge? CreateJsBridge (global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory? jsCommandFactory)
		{
			// Method name plus JNI signature, the key _members uses to look up the Java method ID.
			const string __id = "createJsBridge.(Lcom/solretec/mobileengage/iam/jsbridge/JSCommandFactory;)Lcom/solretec/mobileengage/iam/jsbridge/IamJsBridge;";
			try {
				// One stack slot per parameter in the signature, which here is only the command
				// factory.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null jsCommandFactory is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (jsCommandFactory == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsCommandFactory).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the call's returned local reference to the wrapper. A
				// null Java result yields a null bridge.
				return global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument wrapper reachable until the Java call has returned, so its
				// handle stays valid during the call.
				GC.KeepAlive (jsCommandFactory);
			}
		}

/// <summary>
/// Member table for the Java class, shared by every lookup above. The name must match the Java
/// class exactly, or the class cannot be found.
/// </summary>
static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/mobileengage/iam/jsbridge/IamJsBridgeFactory", typeof (IamJsBridgeFactory));
	}
}
