/*
 * Wraps the Java class com/solretec/mobileengage/iam/model/buttonclicked/ButtonClicked, whose
 * constructor takes two strings and a long. The public constructor creates the Java object. The
 * properties, the componentN methods and Copy each call the Java method of that name through the
 * shared _members table and convert the result to a C# string, a long or a wrapper. Because the C#
 * class is sealed, every call is nonvirtual, and no member registers a Java-to-C# callback. Values
 * are not cached on the C# side, so each read goes to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage.Iam.Model.Buttonclicked
{
	/// <java-name>com/solretec/mobileengage/iam/model/buttonclicked/ButtonClicked</java-name>
	[global::Android.Runtime.Register ("com/solretec/mobileengage/iam/model/buttonclicked/ButtonClicked", DoNotGenerateAcw=true)]
	public sealed partial class ButtonClicked : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, read from _members; "new" hides the inherited member.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this class's member table, so inherited code resolves methods
		/// against ButtonClicked.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't trim this out, but that is OK because registration only happens if trimming didn't remove it.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle this binding declares, from the same table as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered alongside the Java class in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so only this assembly wraps an existing Java reference this way, for example
		/// GetObject in Copy.
		/// </summary>
		internal ButtonClicked (IntPtr javaReference, JniHandleOwnership transfer) : base (
			javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.model.buttonclicked']/class[@name='ButtonClicked' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;J)V", "")]
		public unsafe ButtonClicked (string? campaignId, string? buttonId, long timestamp)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the wrapper with no Java object. A nonzero Handle means one is
			// already attached, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Local string references for the two string arguments, deleted in finally; timestamp
			// is passed as a JNI long and needs no reference.
			IntPtr native_campaignId = JNIEnv.NewString (campaignId);
			IntPtr native_buttonId = JNIEnv.NewString (buttonId);
			try {
				const string __id = "(Ljava/lang/String;Ljava/lang/String;J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_campaignId);
				__args [1] = new JniArgumentValue (native_buttonId);
				__args [2] = new JniArgumentValue (timestamp);
				// StartCreateInstance allocates the Java object for this runtime type. SetHandle
				// then gives this wrapper ownership of that reference. FinishCreateInstance runs
				// the Java constructor with the same three arguments, and it has to come after
				// SetHandle because it runs on this instance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_campaignId);
				JNIEnv.DeleteLocalRef (native_buttonId);
			}
		}

		/// <summary>
		/// Table shared by every member: it holds the JNI class name and the managed type and
		/// resolves the method ids below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/mobileengage/iam/model/buttonclicked/ButtonClicked", typeof (ButtonClicked));
		// The following are fields from: com.solretec.mobileengage.iam.model.buttonclicked.ButtonClicked

		// Metadata.xml XPath field reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.model.buttonclicked']/class[@name='ButtonClicked']/field[@name='buttonId']"
		public unsafe string? ButtonId {
			// Metadata.xml XPath method reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.model.buttonclicked']/class[@name='ButtonClicked']/field[@name='buttonId']"
			[Register ("getButtonId", "()Ljava/lang/String;", "")] get {
				// A nonvirtual call is enough because the sealed class has no C# overrides.
				// TransferLocalRef frees the returned reference after the text is copied, and a
				// Java null gives null.
				const string __id = "getButtonId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.model.buttonclicked']/class[@name='ButtonClicked']/field[@name='campaignId']"
		public unsafe string? CampaignId {
			// Metadata.xml XPath method reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.model.buttonclicked']/class[@name='ButtonClicked']/field[@name='campaignId']"
			[Register ("getCampaignId", "()Ljava/lang/String;", "")] get {
				// Same read path as ButtonId, for getCampaignId.
				const string __id = "getCampaignId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.model.buttonclicked']/class[@name='ButtonClicked']/field[@name='timestamp']"
		public unsafe long Timestamp {
			// Metadata.xml XPath method reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.model.buttonclicked']/class[@name='ButtonClicked']/field[@name='timestamp']"
			[Register ("getTimestamp", "()J", "")] get {
				// Returns a primitive long, so there is no reference to release.
				const string __id = "getTimestamp.()J";
				return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.model.buttonclicked']/class[@name='ButtonClicked']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string? Component1 ()
		{
			// Calls Java component1 on each invocation; the result is converted and freed as in
			// ButtonId.
			const string __id = "component1.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.model.buttonclicked']/class[@name='ButtonClicked']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()Ljava/lang/String;", "")]
		public unsafe string? Component2 ()
		{
			// Calls Java component2; same string conversion and release as component1.
			const string __id = "component2.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.model.buttonclicked']/class[@name='ButtonClicked']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()J", "")]
		public unsafe long Component3 ()
		{
			// Calls Java component3, which returns a primitive long.
			const string __id = "component3.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.model.buttonclicked']/class[@name='ButtonClicked']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register ("copy", "(Ljava/lang/String;Ljava/lang/String;J)Lcom/solretec/mobileengage/iam/model/buttonclicked/ButtonClicked;", "")]
		public unsafe global::Com.Solretec.Mobileengage.Iam.Model.Buttonclicked.ButtonClicked? Copy (string? campaignId, string? buttonId, long timestamp)
		{
			// The same argument handling as the constructor: two local string references deleted
			// in finally, and timestamp passed by value.
			IntPtr native_campaignId = JNIEnv.NewString (campaignId);
			IntPtr native_buttonId = JNIEnv.NewString (buttonId);
			try {
				const string __id = "copy.(Ljava/lang/String;Ljava/lang/String;J)Lcom/solretec/mobileengage/iam/model/buttonclicked/ButtonClicked;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_campaignId);
				__args [1] = new JniArgumentValue (native_buttonId);
				__args [2] = new JniArgumentValue (timestamp);
				// Copy is an instance method, so the Java object behind this wrapper is the
				// receiver.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the ButtonClicked returned by Java and releases its local reference; a
				// null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Model.Buttonclicked.ButtonClicked> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_campaignId);
				JNIEnv.DeleteLocalRef (native_buttonId);
			}
		}

	}
}
