/*
 * Wraps any Java object that implements the event service interface so managed code can hold it as
 * IEventServiceInternal. The constructor first checks the handle against the interface's Java
 * class. It then keeps a global reference to the object's concrete class, which ThresholdClass
 * reports. Dispose releases that global reference before the base disposal.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage.Event {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solretec.mobileengage.event']/interface[@name='EventServiceInternal']"
	[global::Android.Runtime.Register ("com/solretec/mobileengage/event/EventServiceInternal", DoNotGenerateAcw=true)]
	internal class IEventServiceInternalInvoker : global::Java.Lang.Object, IEventServiceInternal {

		/// <summary>
		/// A global reference to the wrapped object's concrete class, owned by this instance and
		/// zero once disposed.
		/// </summary>
		nint class_ref;

		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for handle as the interface. transfer says who owns the handle
		/// afterwards.
		/// </summary>
		public static IEventServiceInternal GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IEventServiceInternal> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			// Runs before the base constructor. A handle whose object does not implement the
			// interface is rejected with InvalidCastException, and the error message names its
			// actual class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					 global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.solretec.mobileengage.event.EventServiceInternal"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and the reset make a second Dispose skip deleting the same global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEventServiceInternalInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The object's class arrives as a local reference. It is promoted to a global one so
			// it stays valid past this call, and then the local is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref   = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solretec/mobileengage/event/EventServiceInternal", typeof (IEventServiceInternalInvoker));
	}

}
#pragma warning restore 1591
