/*
 * Binds a Java provider that hands out JSCommandFactory instances, and exposes it through the
 * IProvider interface. Provide calls the Java provide method virtually and wraps the result. The
 * explicit IProvider.Provide forwards to it and re-types the result as Java.Lang.Object. A Java
 * call on an overriding managed subclass arrives at n_Provide, through a delegate that
 * GetProvideHandler creates once and caches.
 */
using Com.Solretec.Mobileengage.Iam.Jsbridge;
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage.Iam.Jsbridge {
	/// <summary>
	/// <para>Provider implementation to create a JSCommandFactory instance.</para>
	/// </summary>
	/// <java-name>
	/// com/solretec/mobileengage/iam/jsbridge/JSCommandFactoryProvider
	/// </java-name>
	[global::Android.Runtime.Register ("com/solretec/mobileengage/iam/jsbridge/JSCommandFactoryProvider", DoNotGenerateAcw=true)]
	public class JSCommandFactoryProvider : global::Java.Lang.Object, global::Com.Solretec.Mobileengage.Iam.Webview.IProvider {
		
		/// <summary>
		/// Cached delegate for Java calls to provide on a managed subclass. It is null until
		/// GetProvideHandler first runs.
		/// </summary>
		static Delegate cb_provide;
		/// <summary>
		/// JNI handle of the bound provider class, read from _members.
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
			// Gives the base class the provider's member table for method-ID lookups.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Mirroring Java class hierarchy so that the JNI-based peer member lookups work out of the box")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Mirroring Java class hierarchy so that the JNI-based peer member lookups work out of the box")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java provider; the runtime uses this when it needs a managed peer.
		/// </summary>
		protected JSCommandFactoryProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetProvideHandler ()
		{
			// Built only on the first request. Later registrations reuse the same delegate.
			if (cb_provide == null)
				cb_provide = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Provide);
			return cb_provide;
		}

		/// <summary>
		/// Runs when Java calls provide on a managed override. It wraps the Java this without
		/// taking ownership, calls Provide and returns a new local reference.
		/// </summary>
		static IntPtr n_Provide (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactoryProvider __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactoryProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Provide ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage.iam.jsbridge']/class[@name='JSCommandFactoryProvider']/method[@name='provide' and count(parameter)=0]"
		[Register ("provide", "()Lcom/solretec/mobileengage/iam/jsbridge/JSCommandFactory;", "GetProvideHandler")]
		public virtual unsafe global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory? Provide ()
		{
			// JNI key for provide: no parameters, and it returns a JSCommandFactory.
			const string __id = "provide.()Lcom/solretec/mobileengage/iam/jsbridge/JSCommandFactory;";
			// No arguments, so null is passed. The wrapper takes over the returned local
			// reference.
			return global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// IProvider's member is typed as Java.Lang.Object, so this explicit implementation adapts
		/// the typed Provide to that shape.
		/// </summary>
		global::Java.Lang.Object? global::Com.Solretec.Mobileengage.Iam.Webview.IProvider.Provide ()
		{
			// Calls the virtual Provide, so an override also serves callers that only see
			// IProvider.
			return global::Java.Interop.JavaObjectExtensions.JavaCast<global::Java.Lang.Object> (Provide ());
		}

/// <summary>
/// Member table for the provider class, used by Provide and by n_Provide through the instance.
/// </summary>
static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/mobileengage/iam/jsbridge/JSCommandFactoryProvider", typeof (JSCommandFactoryProvider));
	}
}
