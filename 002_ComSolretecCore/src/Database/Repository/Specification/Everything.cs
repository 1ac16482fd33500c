/*
 * Binds the Java class Everything, a sealed subclass of AbstractSqlSpecification that adds no
 * members here; the code only creates new Java instances or wraps existing ones.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;

namespace Com.Solretec.Core.Database.Repository.Specification {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.core.database.repository.specification']/class[@name='Everything']"
	[global::Android.Runtime.Register ("com/solretec/core/database/repository/specification/Everything", DoNotGenerateAcw=true)]
	public sealed partial class Everything : global::Com.Solretec.Core.Database.Repository.AbstractSqlSpecification {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/database/repository/specification/Everything", typeof (Everything));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			// Unlike the interface invoker, which uses each object's runtime class, this returns
			// the fixed Everything class, which fits because the type is sealed.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// passed reference.
		/// </summary>
		internal Everything (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solretec.core.database.repository.specification']/class[@name='Everything']/constructor[@name='Everything' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Everything () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the object was already bound during base construction, so
			// creating a second Java instance is skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			const string __id = "()V";
			// Calls the Java no-argument constructor matching ()V and gets a local reference;
			// SetHandle with TransferLocalRef takes it over, and FinishCreateInstance then runs
			// with the handle already set.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
#pragma warning restore 1591
