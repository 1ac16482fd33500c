/*
 * Wraps the Java class com/solretec/config/SolretecConfig and its nested Builder. A Builder is
 * made with the parameterless constructor and configured through Application and MobileEngage.
 * Each of these calls the Java method and wraps the builder Java returns, so calls can be chained.
 * Build finishes by wrapping the resulting SolretecConfig. Every method call goes nonvirtually
 * through the shared _members of its Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Config {

	[global::Android.Runtime.Register ("com/solretec/config/SolretecConfig", DoNotGenerateAcw=true)]
	public sealed partial class SolretecConfig : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/config/SolretecConfig", typeof (SolretecConfig));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps a handle that Java returned, such as the result of Build.
		/// </summary>
		internal SolretecConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("com/solretec/config/SolretecConfig$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/config/SolretecConfig$Builder", typeof (Builder));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";
				// If a handle is already set, the peer is already paired with a Java object and no
				// second one is created.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
				// StartCreateInstance builds the Java object with the ()V constructor, SetHandle
				// takes over its local reference, and FinishCreateInstance completes the pairing;
				// the three steps depend on running in this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			[Register ("application", "(Landroid/app/Application;)Lcom/solretec/config/SolretecConfig$Builder;", "")]
			public unsafe Builder Application (global::Android.App.Application application)
			{
				const string __id = "application.(Landroid/app/Application;)Lcom/solretec/config/SolretecConfig$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Only the raw handle of application is passed to Java, so KeepAlive stops the
					// managed wrapper from being collected, and its handle released, before the
					// call returns; it runs even if the call throws.
					GC.KeepAlive (application);
				}
			}

			[Register ("mobileEngage", "()Lcom/solretec/config/SolretecConfig$Builder;", "")]
			public unsafe Builder MobileEngage ()
			{
				const string __id = "mobileEngage.()Lcom/solretec/config/SolretecConfig$Builder;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			[Register ("build", "()Lcom/solretec/config/SolretecConfig;", "")]
			public unsafe SolretecConfig Build ()
			{
				const string __id = "build.()Lcom/solretec/config/SolretecConfig;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<SolretecConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
