/*
 * Binds the concrete Java class com.solretec.oneventaction.OnEventAction as a sealed managed peer
 * that implements IOnEventActionApi. The public constructor creates a new Java object.
 * SetOnEventActionEventHandler passes a handler to the Java method through the cached peer members
 * in _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Oneventaction {

	/// <summary>
	/// Sealed binding of the Java class com.solretec.oneventaction.OnEventAction. Its only public
	/// constructor creates a new Java instance.
	/// </summary>
	[global::Android.Runtime.Register ("com/solretec/oneventaction/OnEventAction", DoNotGenerateAcw=true)]
	public sealed class OnEventAction : global::Java.Lang.Object, global::Com.Solretec.Oneventaction.IOnEventActionApi {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, without creating a new object.
		/// </summary>
		internal OnEventAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe OnEventAction () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached to this peer, no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the local reference from StartCreateInstance over to this
				// peer. FinishCreateInstance then completes construction using the same "()V"
				// signature.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.oneventaction']/interface[@name='OnEventActionApi']/method[@name='setOnEventActionEventHandler' and count(parameter)=1 and parameter[1][@type='com.solretec.mobileengage.api.event.EventHandler']]"
		[Register ("setOnEventActionEventHandler", "(Lcom/solretec/mobileengage/api/event/EventHandler;)V", "")]
		public unsafe void SetOnEventActionEventHandler (global::Com.Solretec.Mobileengage.Api.Event.IEventHandler? eventHandler)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((eventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
				// The method is found by its name-plus-signature key. Null turns into a null Java
				// reference.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setOnEventActionEventHandler.(Lcom/solretec/mobileengage/api/event/EventHandler;)V", this, __args);
			} finally {
				// Only the handler's raw handle went into the argument array, so this keeps the
				// managed handler from being collected until the Java call has returned.
				GC.KeepAlive (eventHandler);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/oneventaction/OnEventAction", typeof (OnEventAction));
	}
}
