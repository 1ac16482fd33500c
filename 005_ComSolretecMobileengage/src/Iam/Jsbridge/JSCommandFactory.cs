/*
 * Binds a Java command factory along with two nested Java types: CommandType and WhenMappings.
 * CommandType is a Java enum, and its six constants are read from static fields on demand.
 * WhenMappings carries only the wrapper plumbing. The factory's one data member, InAppMetaData,
 * maps to a Java getter and setter pair. The C# property calls the Java methods, while
 * n_GetInAppMetaData and n_SetInAppMetaData... let Java reach an override of that property in a
 * managed subclass, through delegates cached on first use. Each of the three types resolves its
 * fields and methods through its own _members table, keyed by its Java name.
 */
using Com.Solretec.Mobileengage.Iam.Jsbridge;
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage.Iam.Jsbridge {
	/// <java-name>
	/// com/solretec/mobileengage/iam/jsbridge/JSCommandFactory
	/// </java-name>
	[global::Android.Runtime.Register ("com/solretec/mobileengage/iam/jsbridge/JSCommandFactory", DoNotGenerateAcw=true)]
	public class JSCommandFactory : global::Java.Lang.Object {
		/// <java-name>
		/// com/solretec/mobileengage/iam/jsbridge/JSCommandFactory$CommandType
		/// </java-name>
		[global::Android.Runtime.Register ("com/solretec/mobileengage/iam/jsbridge/JSCommandFactory$CommandType", DoNotGenerateAcw=true)]
		public sealed class CommandType : global::Java.Lang.Enum {

			/// <java-name>
			/// ON_APP_EVENT
			/// </java-name>
			[global::Android.Runtime.Register ("ON_APP_EVENT")]
			public static global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory.CommandType OnAppEvent {
				// Reads the static ON_APP_EVENT field and wraps the local reference it returns.
				// The non-null assertion relies on Java setting every enum constant when the enum
				// class is initialized.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory.CommandType>(_members.StaticFields.GetObjectValue ("ON_APP_EVENT.Lcom/solretec/mobileengage/iam/jsbridge/JSCommandFactory$CommandType;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <java-name>
			/// ON_BUTTON_CLICKED
			/// </java-name>
			[global::Android.Runtime.Register ("ON_BUTTON_CLICKED")]
			public static global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory.CommandType OnButtonClicked {
				// Same pattern as OnAppEvent, for ON_BUTTON_CLICKED. The field key joins the Java
				// field name with the enum's type descriptor, and both must match for the lookup
				// to succeed.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory.CommandType>(_members.StaticFields.GetObjectValue ("ON_BUTTON_CLICKED.Lcom/solretec/mobileengage/iam/jsbridge/JSCommandFactory$CommandType;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <java-name>
			/// ON_CLOSE
			/// </java-name>
			[global::Android.Runtime.Register ("ON_CLOSE")]
			public static global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory.CommandType OnClose {
				// Reads ON_CLOSE from the enum class on each access; nothing is cached on the
				// managed side.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory.CommandType>(_members.StaticFields.GetObjectValue ("ON_CLOSE.Lcom/solretec/mobileengage/iam/jsbridge/JSCommandFactory$CommandType;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <java-name>
			/// ON_COPY_TO_CLIPBOARD
			/// </java-name>
			[global::Android.Runtime.Register ("ON_COPY_TO_CLIPBOARD")]
			public static global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory.CommandType OnCopyToClipboard {
				// Static field read for ON_COPY_TO_CLIPBOARD, using the same name-and-descriptor
				// key form.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory.CommandType>(_members.StaticFields.GetObjectValue ("ON_COPY_TO_CLIPBOARD.Lcom/solretec/mobileengage/iam/jsbridge/JSCommandFactory$CommandType;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <java-name>
			/// ON_ME_EVENT
			/// </java-name>
			[global::Android.Runtime.Register ("ON_ME_EVENT")]
			public static global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory.CommandType OnMeEvent {
				// Static field read for ON_ME_EVENT.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory.CommandType>(_members.StaticFields.GetObjectValue ("ON_ME_EVENT.Lcom/solretec/mobileengage/iam/jsbridge/JSCommandFactory$CommandType;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <java-name>
			/// ON_OPEN_EXTERNAL_URL
			/// </java-name>
			[global::Android.Runtime.Register ("ON_OPEN_EXTERNAL_URL")]
			public static global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory.CommandType OnOpenExternalUrl {
				// Static field read for ON_OPEN_EXTERNAL_URL, the last constant bound here.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory.CommandType>(_members.StaticFields.GetObjectValue ("ON_OPEN_EXTERNAL_URL.Lcom/solretec/mobileengage/iam/jsbridge/JSCommandFactory$CommandType;").Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Class handle of the nested enum, whose Java name uses '$' to separate it from
			/// JSCommandFactory.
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
				// Returns the enum's own table, not the outer class's, so field and method lookups
				// target the nested Java class.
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
			/// Internal, so C# code cannot create new constants. Instances come only from wrapping
			/// Java enum objects.
			/// </summary>
			internal CommandType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage.iam.jsbridge']/class[@name='JSCommandFactory.CommandType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solretec/mobileengage/iam/jsbridge/JSCommandFactory$CommandType;", "")]
			public static unsafe global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory.CommandType? ValueOf (string? value)
			{
				// Converts the managed name to a Java string local reference. A null name becomes
				// a zero handle, which Java's valueOf rejects.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// Java matching is exact. For example, "ON_CLOSE" gives OnClose, but
					// "on_close" matches no constant and valueOf throws instead of returning.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/solretec/mobileengage/iam/jsbridge/JSCommandFactory$CommandType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory.CommandType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the Java string in finally, so the reference is released even when
					// valueOf throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage.iam.jsbridge']/class[@name='JSCommandFactory.CommandType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solretec/mobileengage/iam/jsbridge/JSCommandFactory$CommandType;", "")]
			public static unsafe global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory.CommandType?[]? Values ()
			{
				// values() takes no arguments, so a null argument pointer is passed below.
				const string __id = "values.()[Lcom/solretec/mobileengage/iam/jsbridge/JSCommandFactory$CommandType;";
				try {
					// GetArray copies the returned Java array into a managed array of CommandType
					// wrappers, one per Java constant in declaration order, and takes ownership of
					// the array reference.
					return (global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory.CommandType?[]?) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory.CommandType));
				} finally {
				}
			}

			/// <summary>
			/// Member table for the nested enum, keyed by its '$' name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/mobileengage/iam/jsbridge/JSCommandFactory$CommandType", typeof (CommandType));
		}

		/// <java-name>
		/// com/solretec/mobileengage/iam/jsbridge/JSCommandFactory$WhenMappings
		/// </java-name>
		[global::Android.Runtime.Register ("com/solretec/mobileengage/iam/jsbridge/JSCommandFactory$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Class handle for the nested WhenMappings type.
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
			/// Internal constructor, so only the runtime wraps WhenMappings instances.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for WhenMappings, which no member of its own uses beyond this plumbing.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/mobileengage/iam/jsbridge/JSCommandFactory$WhenMappings", typeof (WhenMappings));
		}

		/// <summary>
		/// Class handle of JSCommandFactory itself, separate from the nested types' handles.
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
		/// Wraps an existing Java factory, with transfer deciding whether the wrapper owns the
		/// reference.
		/// </summary>
		protected JSCommandFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java calls to getInAppMetaData on a managed subclass. It is null
		/// until the handler first runs.
		/// </summary>
		static Delegate cb_getInAppMetaData;
#pragma warning disable 0169
		/// <summary>
		/// Creates the getter callback on first request and returns the cached one after that.
		/// </summary>
		static Delegate GetGetInAppMetaDataHandler ()
		{
			if (cb_getInAppMetaData == null)
				cb_getInAppMetaData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInAppMetaData);
			return cb_getInAppMetaData;
		}

		/// <summary>
		/// Java-side entry to the getter. It wraps the incoming handle without taking ownership,
		/// reads the virtual property and returns a new local reference.
		/// </summary>
		static IntPtr n_GetInAppMetaData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.InAppMetaData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calls to setInAppMetaData, built lazily like the getter's.
		/// </summary>
		static Delegate cb_setInAppMetaData_Lcom_solretec_mobileengage_iam_model_InAppMetaData_;
#pragma warning disable 0169
		static Delegate GetSetInAppMetaData_Lcom_solretec_mobileengage_iam_model_InAppMetaData_Handler ()
		{
			if (cb_setInAppMetaData_Lcom_solretec_mobileengage_iam_model_InAppMetaData_ == null)
				cb_setInAppMetaData_Lcom_solretec_mobileengage_iam_model_InAppMetaData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInAppMetaData_Lcom_solretec_mobileengage_iam_model_InAppMetaData_);
			return cb_setInAppMetaData_Lcom_solretec_mobileengage_iam_model_InAppMetaData_;
		}

		/// <summary>
		/// Java-side entry to the setter. Both handles are wrapped with DoNotTransfer because they
		/// belong to the JNI call.
		/// </summary>
		static void n_SetInAppMetaData_Lcom_solretec_mobileengage_iam_model_InAppMetaData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.JSCommandFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solretec.Mobileengage.Iam.Model.InAppMetaData? value = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Model.InAppMetaData> (native_value, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual property, so a managed override of the setter is what
			// runs.
			__this.InAppMetaData = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage.iam.jsbridge']/class[@name='JSCommandFactory']/method[@name='getInAppMetaData' and count(parameter)=0]"
		public virtual unsafe global::Com.Solretec.Mobileengage.Iam.Model.InAppMetaData? InAppMetaData {
			// Ties this accessor to Java's getInAppMetaData and names the handler the runtime uses
			// when a subclass overrides it.
			[Register ("getInAppMetaData", "()Lcom/solretec/mobileengage/iam/model/InAppMetaData;", "GetGetInAppMetaDataHandler")]
			get {
				const string __id = "getInAppMetaData.()Lcom/solretec/mobileengage/iam/model/InAppMetaData;";
				// No arguments, so null is passed. The result's local reference is handed to the
				// wrapper, and a null Java value gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Model.InAppMetaData> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Ties the setter to Java's setInAppMetaData, which returns void.
			[Register ("setInAppMetaData", "(Lcom/solretec/mobileengage/iam/model/InAppMetaData;)V", "GetSetInAppMetaData_Lcom_solretec_mobileengage_iam_model_InAppMetaData_Handler")]
			set {
				const string __id = "setInAppMetaData.(Lcom/solretec/mobileengage/iam/model/InAppMetaData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, so Java stores null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the metadata wrapper alive until the Java setter returns.
					GC.KeepAlive (value);
				}
			}
		}

/// <summary>
/// Member table for the outer factory class, used by the property and by both native callbacks.
/// </summary>
static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/mobileengage/iam/jsbridge/JSCommandFactory", typeof (JSCommandFactory));
	}
}
