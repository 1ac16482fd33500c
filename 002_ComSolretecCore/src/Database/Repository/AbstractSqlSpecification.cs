/*
 * Lets .NET code call and subclass a Java abstract class that describes the parts of an SQL query:
 * column list, selection and its arguments, grouping, having, ordering, limit and a distinct flag.
 * Each managed getter calls the matching Java method virtually through the shared static _members
 * descriptor and converts the returned Java string, array or boolean into its .NET form. Going the
 * other way, each getter names a handler factory in its Register attribute; the runtime uses that
 * factory to route Java calls on a managed subclass into the static n_ method, which finds the
 * managed peer and calls the possibly overridden getter. AbstractSqlSpecificationInvoker is the
 * concrete type used when an instance of the abstract class must be wrapped on the managed side.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Database.Repository {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.core.database.repository']/class[@name='AbstractSqlSpecification']"
	[Register ("com/solretec/core/database/repository/AbstractSqlSpecification", DoNotGenerateAcw=true)]
	public abstract class AbstractSqlSpecification : global::Java.Lang.Object, global::Com.Solretec.Core.Database.Repository.ISqlSpecification {

		/// <summary>
		/// JNI class handle of the Java type, resolved once through _members rather than by a
		/// separate class lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code, leave alone.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Handing the base class this descriptor makes every Invoke call below resolve method
			// IDs against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code, leave alone.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the base class which Java class and managed type
			// this binding layer covers.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code, leave alone.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes ownership
		/// of that reference or leaves it with the caller.
		/// </summary>
		protected AbstractSqlSpecification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code, leave alone.")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AbstractSqlSpecification ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java peer already exists, for example when Java itself is
			// constructing the object, so creating a second Java instance here would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class lets a managed subclass construct its own
			// Java peer class; the handle is attached before FinishCreateInstance so the object is
			// bound to its peer when the Java constructor completes.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public virtual unsafe string? GroupBy {
			[global::Android.Runtime.Register ("getGroupBy", "()Ljava/lang/String;", "GetGetGroupByHandler")]
			get {
				// The key is the Java method name plus its JNI signature, which _members uses to
				// look up and reuse the method ID.
				const string __id = "getGroupBy.()Ljava/lang/String;";
				 // Virtual invocation means a Java subclass override of getGroupBy is the one that
				 // runs.
				 var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the conversion release the returned local reference after
				// copying it into a .NET string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cached after the first request, so each later registration reuses the same
		/// instance.
		/// </summary>
		static Delegate? cb_getGroupBy;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute above; the runtime calls it when binding the Java method
		/// to a managed override.
		/// </summary>
		static Delegate GetGetGroupByHandler ()
		{
			if (cb_getGroupBy == null)
				cb_getGroupBy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupBy);
			return cb_getGroupBy;
		}

		static IntPtr n_GetGroupBy (IntPtr jnienv, IntPtr native__this)
		{
			// Peer lookup with DoNotTransfer, because the reference belongs to the calling Java
			// frame and must not be released here.
			global::Com.Solretec.Core.Database.Repository.AbstractSqlSpecification __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.AbstractSqlSpecification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The .NET result is turned into a new Java string reference that is returned to the
			// Java caller.
			return JNIEnv.NewString (__this.GroupBy);
		}
#pragma warning restore 0169

		public virtual unsafe string? Having {
			[global::Android.Runtime.Register ("getHaving", "()Ljava/lang/String;", "GetGetHavingHandler")]
			get {
				const string __id = "getHaving.()Ljava/lang/String;";
				 var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same round trip as GroupBy: virtual Java call, then conversion to a .NET string
				// that releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getHaving;
#pragma warning disable 0169
		static Delegate GetGetHavingHandler ()
		{
			// Lazily builds the callback for getHaving, in the same way as the GroupBy handler.
			if (cb_getHaving == null)
				cb_getHaving = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHaving);
			return cb_getHaving;
		}

		static IntPtr n_GetHaving (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solretec.Core.Database.Repository.AbstractSqlSpecification __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.AbstractSqlSpecification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed Having value to Java as a Java string.
			return JNIEnv.NewString (__this.Having);
		}
#pragma warning restore 0169

		public virtual unsafe bool IsDistinct {
			[global::Android.Runtime.Register ("isDistinct", "()Z", "GetIsDistinctHandler")]
			get {
				const string __id = "isDistinct.()Z";
				 // A Java boolean comes back as a plain value, so unlike the string getters there
				 // is no reference to release.
				 var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_isDistinct;
#pragma warning disable 0169
		static Delegate GetIsDistinctHandler ()
		{
			// The delegate type matches a Java method that takes no arguments and returns a
			// boolean.
			if (cb_isDistinct == null)
				cb_isDistinct = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDistinct);
			return cb_isDistinct;
		}

		static bool n_IsDistinct (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solretec.Core.Database.Repository.AbstractSqlSpecification __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.AbstractSqlSpecification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the managed IsDistinct value straight back to Java with no conversion.
			return __this.IsDistinct;
		}
#pragma warning restore 0169

		public virtual unsafe string? Limit {
			[global::Android.Runtime.Register ("getLimit", "()Ljava/lang/String;", "GetGetLimitHandler")]
			get {
				const string __id = "getLimit.()Ljava/lang/String;";
				 var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Limit is carried as a string, not a number, across both directions of the
				// bridge.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLimit;
#pragma warning disable 0169
		static Delegate GetGetLimitHandler ()
		{
			if (cb_getLimit == null)
				cb_getLimit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLimit);
			return cb_getLimit;
		}

		static IntPtr n_GetLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solretec.Core.Database.Repository.AbstractSqlSpecification __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.AbstractSqlSpecification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Marshals the managed Limit value back to Java as a string.
			return JNIEnv.NewString (__this.Limit);
		}
#pragma warning restore 0169

		public virtual unsafe string? OrderBy {
			[global::Android.Runtime.Register ("getOrderBy", "()Ljava/lang/String;", "GetGetOrderByHandler")]
			get {
				const string __id = "getOrderBy.()Ljava/lang/String;";
				 var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The OrderBy clause text comes back from Java and is converted as for the other
				// string getters.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getOrderBy;
#pragma warning disable 0169
		static Delegate GetGetOrderByHandler ()
		{
			if (cb_getOrderBy == null)
				cb_getOrderBy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrderBy);
			return cb_getOrderBy;
		}

		static IntPtr n_GetOrderBy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solretec.Core.Database.Repository.AbstractSqlSpecification __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.AbstractSqlSpecification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed OrderBy string to the Java caller.
			return JNIEnv.NewString (__this.OrderBy);
		}
#pragma warning restore 0169

		public virtual unsafe string? Selection {
			[global::Android.Runtime.Register ("getSelection", "()Ljava/lang/String;", "GetGetSelectionHandler")]
			get {
				const string __id = "getSelection.()Ljava/lang/String;";
				 var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Selection is the clause text; its placeholder values come separately from
				// GetSelectionArgs.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getSelection;
#pragma warning disable 0169
		static Delegate GetGetSelectionHandler ()
		{
			if (cb_getSelection == null)
				cb_getSelection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelection);
			return cb_getSelection;
		}

		static IntPtr n_GetSelection (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solretec.Core.Database.Repository.AbstractSqlSpecification __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.AbstractSqlSpecification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the managed Selection value back to Java.
			return JNIEnv.NewString (__this.Selection);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getColumns", "()[Ljava/lang/String;", "GetGetColumnsHandler")]
		public virtual unsafe string?[]? GetColumns ()
		{
			const string __id = "getColumns.()[Ljava/lang/String;";
			 var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The Java String[] is copied into a .NET string array typed by typeof(string), and
			// TransferLocalRef releases the Java array afterwards.
			return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate? cb_getColumns;
#pragma warning disable 0169
		static Delegate GetGetColumnsHandler ()
		{
			// The columns callback uses the object-returning delegate shape, the same as the
			// string getters.
			if (cb_getColumns == null)
				cb_getColumns = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColumns);
			return cb_getColumns;
		}

		static IntPtr n_GetColumns (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solretec.Core.Database.Repository.AbstractSqlSpecification __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.AbstractSqlSpecification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a Java String[] from the managed array and returns its handle to Java.
			return (IntPtr) JNIEnv.NewArray (__this.GetColumns ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getSelectionArgs", "()[Ljava/lang/String;", "GetGetSelectionArgsHandler")]
		public virtual unsafe string?[]? GetSelectionArgs ()
		{
			const string __id = "getSelectionArgs.()[Ljava/lang/String;";
			 var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converted the same way as GetColumns; these values pair with the Selection text.
			return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate? cb_getSelectionArgs;
#pragma warning disable 0169
		static Delegate GetGetSelectionArgsHandler ()
		{
			if (cb_getSelectionArgs == null)
				cb_getSelectionArgs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectionArgs);
			return cb_getSelectionArgs;
		}

		static IntPtr n_GetSelectionArgs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solretec.Core.Database.Repository.AbstractSqlSpecification __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.AbstractSqlSpecification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed selection arguments into a Java String[] for the caller.
			return (IntPtr) JNIEnv.NewArray (__this.GetSelectionArgs ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor keyed by the JNI class name; every Java call and peer lookup in this class
		/// goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/database/repository/AbstractSqlSpecification", typeof (AbstractSqlSpecification));
	}

	/// <summary>
	/// Used to wrap a Java instance of the abstract class when no managed subclass peer exists; it
	/// inherits every member from the base and changes only the reported managed type.
	/// </summary>
	[global::Android.Runtime.Register ("com/solretec/core/database/repository/AbstractSqlSpecification", DoNotGenerateAcw=true)]
	internal class AbstractSqlSpecificationInvoker : AbstractSqlSpecification {
		public AbstractSqlSpecificationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code, leave alone.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the invoker's own descriptor, so peer lookups see the invoker type rather
			// than the abstract base.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CA1510:Use ArgumentNullException throw helper", Justification = "This is generated code, leave alone.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Same Java class name as the base descriptor, but tied to the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/database/repository/AbstractSqlSpecification", typeof (AbstractSqlSpecificationInvoker));
	}
}
