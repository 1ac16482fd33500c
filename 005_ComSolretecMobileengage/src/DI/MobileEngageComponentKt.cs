/*
 * Exposes two static Java methods to managed code: a boolean setup query and a teardown call. Both
 * go through one static peer-member table tied to the Java class by its JNI path. Neither call
 * takes arguments, so each passes null as the argument pointer. Instances hold no state of their
 * own and only wrap an existing Java reference.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage.DI {
	[global::Android.Runtime.Register ("com/solretec/mobileengage/di/MobileEngageComponentKt", DoNotGenerateAcw=true)]
	public sealed class MobileEngageComponentKt : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage.di']/class[@name='MobileEngageComponentKt']/method[@name='isMobileEngageComponentSetup' and count(parameter)=0]"
		public static unsafe bool IsMobileEngageComponentSetup {
			[global::Android.Runtime.Register ("isMobileEngageComponentSetup", "()Z", "")]
			get {
				// The key is the Java method name plus its signature. "()Z" selects a no-argument
				// method returning a JNI boolean, which comes back as the C# bool.
				return _members.StaticMethods.InvokeBooleanMethod ("isMobileEngageComponentSetup.()Z", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage.di']/class[@name='MobileEngageComponentKt']/method[@name='tearDownMobileEngageComponent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("tearDownMobileEngageComponent", "()V", "")]
		public static unsafe void TearDownMobileEngageComponent ()
		{
			// The signature part "()V" means no arguments and void. JNI resolves the method by
			// this key at run time, so it must match the Java method exactly.
			_members.StaticMethods.InvokeVoidMethod ("tearDownMobileEngageComponent.()V", null);
		}

		internal new static nint class_ref {
			get {
				// The raw Java class handle, resolved through the shared peer table.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		internal MobileEngageComponentKt (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Used by every member above. Each method lookup resolves against the class at this JNI
		/// path, so the path has to name the real Java class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solretec/mobileengage/di/MobileEngageComponentKt", typeof (MobileEngageComponentKt));
	}
}
#pragma warning restore 1591
