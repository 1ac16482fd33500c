#pragma warning disable 108
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Activity {
	// Metadata.xml XPath class reference: path="/partial/package[@name='com.solretec.core.activity']/class[@name='ActivityLifecyclePriorities']"
	[global::Android.Runtime.Register ("com/solretec/core/activity/ActivityLifecyclePriorities", DoNotGenerateAcw=true)]
	public sealed class ActivityLifecyclePriorities : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle from _members. That field is declared further down, but
		/// static field initializers run before any static member is used, so the table already
		/// exists here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Has only an internal constructor, so managed code never creates a Companion itself.
		/// Instances exist only as wrappers around references that Java hands over.
		/// </summary>
		[global::Android.Runtime.Register ("com/solretec/core/activity/ActivityLifecyclePriorities$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// A separate table from the outer class's, bound to the `$Companion` JNI name, so
			/// lookups made through a Companion resolve against the nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/activity/ActivityLifecyclePriorities$Companion", typeof (Companion));

			/// <summary>
			/// Returns the Companion's own JNI class handle, not the outer class's handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The base peer machinery reads this table when it invokes members of this instance.
			/// </summary>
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
			/// Wraps an existing Java reference. `transfer` says whether the wrapper takes over
			/// that reference or leaves it with the caller.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}



		/// <summary>
		/// Used when a Java reference to this class has to be wrapped rather than created.
		/// </summary>
		internal ActivityLifecyclePriorities (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Binds the JNI class name to this managed type. class_ref, JniPeerMembers, the threshold
		/// properties and the public constructor all go through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/activity/ActivityLifecyclePriorities", typeof (ActivityLifecyclePriorities));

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

		// Metadata.xml XPath field reference: path="/partial/package[@name='com.solretec.core.activity']/class[@name='ActivityLifecyclePriorities']/field[@name='APP_START_ACTION_PRIORITY']"
		[Register ("APP_START_ACTION_PRIORITY")]
		public const int AppStartActionPriority = (int) 200;

		// Metadata.xml XPath field reference: path="/partial/package[@name='com.solretec.core.activity']/class[@name='ActivityLifecyclePriorities']/field[@name='CREATE_PRIORITY']"
		[Register ("CREATE_PRIORITY")]
		public const int CreatePriority = (int) 0;

		// Metadata.xml XPath field reference: path="/partial/package[@name='com.solretec.core.activity']/class[@name='ActivityLifecyclePriorities']/field[@name='DEEP_LINK_ACTION_PRIORITY']"
		[Register ("DEEP_LINK_ACTION_PRIORITY")]
		public const int DeepLinkActionPriority = (int) 0;

		// Metadata.xml XPath field reference: path="/partial/package[@name='com.solretec.core.activity']/class[@name='ActivityLifecyclePriorities']/field[@name='DEVICE_INFO_START_ACTION_PRIORITY']"
		[Register ("DEVICE_INFO_START_ACTION_PRIORITY")]
		public const int DeviceInfoStartActionPriority = (int) 300;

		// Metadata.xml XPath field reference: path="/partial/package[@name='com.solretec.core.activity']/class[@name='ActivityLifecyclePriorities']/field[@name='FETCH_GEOFENCE_ACTION_PRIORITY']"
		[Register ("FETCH_GEOFENCE_ACTION_PRIORITY")]
		public const int FetchGeofenceActionPriority = (int) 0;

		// Metadata.xml XPath field reference: path="/partial/package[@name='com.solretec.core.activity']/class[@name='ActivityLifecyclePriorities']/field[@name='FETCH_REMOTE_CONFIG_ACTION_PRIORITY']"
		[Register ("FETCH_REMOTE_CONFIG_ACTION_PRIORITY")]
		public const int FetchRemoteConfigActionPriority = (int) 100;

		// Metadata.xml XPath field reference: path="/partial/package[@name='com.solretec.core.activity']/class[@name='ActivityLifecyclePriorities']/field[@name='PUSH_TO_INAPP_ACTION_PRIORITY']"
		[Register ("PUSH_TO_INAPP_ACTION_PRIORITY")]
		public const int PushToInappActionPriority = (int) 900;

		// Metadata.xml XPath field reference: path="/partial/package[@name='com.solretec.core.activity']/class[@name='ActivityLifecyclePriorities']/field[@name='RESUME_PRIORITY']"
		[Register ("RESUME_PRIORITY")]
		public const int ResumePriority = (int) 1000;

		// Metadata.xml XPath constructor reference: path="/partial/package[@name='com.solretec.core.activity']/class[@name='ActivityLifecyclePriorities']/constructor[@name='ActivityLifecyclePriorities' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ActivityLifecyclePriorities () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call above leaves Handle at zero. If a Java object is already bound here,
			// the constructor returns instead of creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI descriptor of the Java no-argument constructor. It must match the Java signature
			// exactly for the lookup to succeed.
			const string __id = "()V";
			// Passes the runtime type of this object and null arguments, because the constructor
			// takes no parameters.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Hands the returned local reference to the wrapper, which takes ownership of it. This
			// must come before FinishCreateInstance, so that `this` already carries its handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the Java construction now that the managed peer and the handle are linked.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
