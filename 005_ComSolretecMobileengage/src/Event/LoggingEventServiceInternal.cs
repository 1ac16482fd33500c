/*
 * Binds a Java logging event service that takes a Java Class in its constructor. The public
 * constructor creates the Java object itself in two phases through the shared peer table and ties
 * the new handle to this wrapper. The internal constructor instead wraps an object that already
 * exists. Both paths use the same static peer table for the class and type information.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage.Event {
	[global::Android.Runtime.Register ("com/solretec/mobileengage/event/LoggingEventServiceInternal", DoNotGenerateAcw=true)]
	public sealed class LoggingEventServiceInternal : global::Java.Lang.Object, global::Com.Solretec.Mobileengage.Event.IEventServiceInternal {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solretec.mobileengage.event']/class[@name='LoggingEventServiceInternal']/constructor[@name='LoggingEventServiceInternal' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Class;)V", "")]
		public unsafe LoggingEventServiceInternal (global::Java.Lang.Class? klass) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so a non-zero handle here means this
			// wrapper is already bound and no new Java object is created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null klass is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (klass == null ? IntPtr.Zero : ((global::Java.Lang.Object) klass).Handle);
				// The first phase allocates the Java object for this wrapper's runtime type with
				// the given constructor signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", GetType (), __args);
				// The handle has to be set before the second phase so that the Java constructor
				// runs on an object already linked to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The second phase runs the Java constructor with the same signature and
				// arguments.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
			} finally {
				// Only klass's raw handle went into the argument array, so this keeps the managed
				// wrapper, and with it the handle, alive until the Java constructor has finished.
				global::System.GC.KeepAlive (klass);
			}
		}

		internal new static nint class_ref {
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
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one.
		/// </summary>
		internal LoggingEventServiceInternal (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI path that both the constructor calls and the class handle are resolved against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solretec/mobileengage/event/LoggingEventServiceInternal", typeof (LoggingEventServiceInternal));
	}
}
#pragma warning restore 1591
