/*
 * Wraps two static Java functions that concern a component's setup state: IsSolretecComponentSetup
 * returns the boolean Java reports, and TearDownSolretecComponent invokes the Java teardown with
 * no arguments and no result. Neither keeps state on the managed side, so any required order
 * between them is decided by the Java code. The Kt suffix and kotlin_class metadata mark these as
 * top-level Kotlin functions.
 */
using System;
using Java.Interop;
using Android.Runtime;
namespace Com.Solretec.DI {
	[global::Android.Runtime.Register ("com/solretec/di/SolretecComponentKt", DoNotGenerateAcw=true)]
	public sealed class SolretecComponentKt : global::Java.Lang.Object {
		/// <summary>
		/// Shared JNI descriptor for the Java class; both static calls below look up their method
		/// IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/di/SolretecComponentKt", typeof (SolretecComponentKt));

		internal new static IntPtr class_ref {
			get {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, and every member used here is static, so managed code has no reason or means
		/// to make an instance itself.
		/// </summary>
		internal SolretecComponentKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Queries Java on every read and caches nothing here, so a read after
		/// TearDownSolretecComponent reflects whatever Java then reports.
		/// </summary>
		public static unsafe bool IsSolretecComponentSetup {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.di']/kotlin_class[@name='SolretecComponentKt']/method[@name='isSolretecComponentSetup' and count(parameter)=0]"
			[Register ("isSolretecComponentSetup", "()Z", "")]
			get {
				// The key joins the Java method name and its JNI signature, where ()Z means no
				// parameters and a boolean result.
				return _members.StaticMethods.InvokeBooleanMethod ("isSolretecComponentSetup.()Z", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.di']/kotlin_class[@name='SolretecComponentKt']/method[@name='tearDownSolretecComponent' and count(parameter)=0]"
		[Register ("tearDownSolretecComponent", "()V", "")]
		public static unsafe void TearDownSolretecComponent ()
		{
			// The signature ()V means no parameters and no result, so the managed caller gets
			// nothing back from this call.
			_members.StaticMethods.InvokeVoidMethod ("tearDownSolretecComponent.()V", null);
		}
	}
}
