/*
 * Wraps a Java object implementing SqlSpecification so C# can read it, and supplies static
 * callbacks through which Java reads a C# implementation. In the C#-to-Java direction, each getter
 * looks up its Java method ID once against the object's concrete class, calls it through JNI and
 * converts the Java string, boolean or string array to C#. In the Java-to-C# direction, each n_
 * method finds the managed object behind the Java reference, reads the matching member and turns
 * the result into a new Java value. Construction checks the handle and pins its class with a
 * global reference that Dispose releases.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;

namespace Com.Solretec.Core.Database.Repository {

	[global::Android.Runtime.Register ("com/solretec/core/database/repository/SqlSpecification", DoNotGenerateAcw=true)]
	internal partial class ISqlSpecificationInvoker : global::Java.Lang.Object, global::Com.Solretec.Core.Database.Repository.ISqlSpecification {
		/// <summary>
		/// Peer metadata for the Java interface type; java_class_ref reads the interface's class
		/// handle from it, and that is what Validate tests against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/database/repository/SqlSpecification", typeof (ISqlSpecificationInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
			// Returns the concrete class of the wrapped object, captured in the constructor, not
			// the interface class held by _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; every method ID below is
		/// resolved against it, and it stays non-zero from construction until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static new ISqlSpecification GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISqlSpecification> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle of the wrong Java type is rejected
		/// with an InvalidCastException naming its actual Java class before any wrapper is bound.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.solretec.core.database.repository.SqlSpecification"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check plus the reset to zero make a second Dispose skip DeleteGlobalRef instead
			// of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISqlSpecificationInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference valid only for the current JNI call; it is
			// promoted to a global reference so class_ref outlives this constructor, then the
			// local one is deleted so it does not occupy the local reference table.
			var c = Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = Android.Runtime.JNIEnv.NewGlobalRef (c);
			Android.Runtime.JNIEnv.DeleteLocalRef (c);
		}

		/// <summary>
		/// Delegate handed to JNI for getGroupBy; static so it needs no instance, built on first
		/// request by the handler below and reused after that; every member that follows repeats
		/// this pattern.
		/// </summary>
		static Delegate cb_getGroupBy;
#pragma warning disable 0169
		static Delegate GetGetGroupByHandler ()
		{
			// The cast picks a delegate type matching n_GetGroupBy's shape, two pointers in and
			// one pointer out, and JNINativeWrapper wraps it for native calls.
			if (cb_getGroupBy == null)
				cb_getGroupBy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGroupBy);
			return cb_getGroupBy;
		}

		static IntPtr n_GetGroupBy (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns native__this, so the wrapper must
			// not free it.
			var __this = global::Java.Lang.Object.GetObject<ISqlSpecification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed string into a new Java string reference that goes back
			// to the Java caller.
			return JNIEnv.NewString (__this.GroupBy);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache, kept per instance because it is looked up against this instance's
		/// class_ref; IntPtr.Zero means not looked up yet.
		/// </summary>
		IntPtr id_getGroupBy;
		public unsafe string GroupBy {
			get {
				if (id_getGroupBy == IntPtr.Zero)
					id_getGroupBy = JNIEnv.GetMethodID (class_ref, "getGroupBy", "()Ljava/lang/String;");
				// The signature ()Ljava/lang/String; means no arguments and a java.lang.String
				// result; TransferLocalRef lets GetString release the returned local reference
				// after copying it into a C# string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getGroupBy), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getHaving;
#pragma warning disable 0169
		static Delegate GetGetHavingHandler ()
		{
			if (cb_getHaving == null)
				cb_getHaving = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHaving);
			return cb_getHaving;
		}

		static IntPtr n_GetHaving (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ISqlSpecification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Having);
		}
#pragma warning restore 0169

		IntPtr id_getHaving;
		public unsafe string Having {
			get {
				if (id_getHaving == IntPtr.Zero)
					id_getHaving = JNIEnv.GetMethodID (class_ref, "getHaving", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getHaving), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isDistinct;
#pragma warning disable 0169
		static Delegate GetIsDistinctHandler ()
		{
			if (cb_isDistinct == null)
				cb_isDistinct = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDistinct);
			return cb_isDistinct;
		}

		/// <summary>
		/// A JNI boolean needs no conversion, so the property value goes back directly instead of
		/// through a new Java object.
		/// </summary>
		static bool n_IsDistinct (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ISqlSpecification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDistinct;
		}
#pragma warning restore 0169

		IntPtr id_isDistinct;
		public unsafe bool IsDistinct {
			get {
				if (id_isDistinct == IntPtr.Zero)
					id_isDistinct = JNIEnv.GetMethodID (class_ref, "isDistinct", "()Z");
				// CallBooleanMethod is used because the signature ()Z returns a primitive boolean,
				// not an object reference.
				return JNIEnv.CallBooleanMethod (Handle, id_isDistinct);
			}
		}

		static Delegate cb_getLimit;
#pragma warning disable 0169
		static Delegate GetGetLimitHandler ()
		{
			if (cb_getLimit == null)
				cb_getLimit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLimit);
			return cb_getLimit;
		}

		static IntPtr n_GetLimit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ISqlSpecification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Limit);
		}
#pragma warning restore 0169

		IntPtr id_getLimit;
		public unsafe string Limit {
			get {
				if (id_getLimit == IntPtr.Zero)
					id_getLimit = JNIEnv.GetMethodID (class_ref, "getLimit", "()Ljava/lang/String;");
				// Limit comes back as a string like the other clauses here, not as a number, so
				// whatever text the Java side produces is passed through unparsed.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLimit), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getOrderBy;
#pragma warning disable 0169
		static Delegate GetGetOrderByHandler ()
		{
			if (cb_getOrderBy == null)
				cb_getOrderBy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrderBy);
			return cb_getOrderBy;
		}

		static IntPtr n_GetOrderBy (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ISqlSpecification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.OrderBy);
		}
#pragma warning restore 0169

		IntPtr id_getOrderBy;
		public unsafe string OrderBy {
			get {
				if (id_getOrderBy == IntPtr.Zero)
					id_getOrderBy = JNIEnv.GetMethodID (class_ref, "getOrderBy", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getOrderBy), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getSelection;
#pragma warning disable 0169
		static Delegate GetGetSelectionHandler ()
		{
			if (cb_getSelection == null)
				cb_getSelection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelection);
			return cb_getSelection;
		}

		static IntPtr n_GetSelection (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ISqlSpecification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Selection);
		}
#pragma warning restore 0169

		IntPtr id_getSelection;
		public unsafe string Selection {
			get {
				if (id_getSelection == IntPtr.Zero)
					id_getSelection = JNIEnv.GetMethodID (class_ref, "getSelection", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSelection), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getColumns;
#pragma warning disable 0169
		static Delegate GetGetColumnsHandler ()
		{
			if (cb_getColumns == null)
				cb_getColumns = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColumns);
			return cb_getColumns;
		}

		static IntPtr n_GetColumns (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ISqlSpecification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java String[] from the managed array that GetColumns returns.
			return JNIEnv.NewArray (__this.GetColumns ());
		}
#pragma warning restore 0169

		IntPtr id_getColumns;
		public unsafe string[] GetColumns ()
		{
			if (id_getColumns == IntPtr.Zero)
				id_getColumns = JNIEnv.GetMethodID (class_ref, "getColumns", "()[Ljava/lang/String;");
			// In ()[Ljava/lang/String; the leading [ marks an array of java.lang.String; GetArray
			// returns a general Array, hence the cast to string[].
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getColumns), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		static Delegate cb_getSelectionArgs;
#pragma warning disable 0169
		static Delegate GetGetSelectionArgsHandler ()
		{
			if (cb_getSelectionArgs == null)
				cb_getSelectionArgs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectionArgs);
			return cb_getSelectionArgs;
		}

		static IntPtr n_GetSelectionArgs (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ISqlSpecification> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetSelectionArgs ());
		}
#pragma warning restore 0169

		IntPtr id_getSelectionArgs;
		public unsafe string[] GetSelectionArgs ()
		{
			if (id_getSelectionArgs == IntPtr.Zero)
				id_getSelectionArgs = JNIEnv.GetMethodID (class_ref, "getSelectionArgs", "()[Ljava/lang/String;");
			// Converted the same way as GetColumns, with the returned local reference released
			// after the copy.
			return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getSelectionArgs), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

	}

}
#pragma warning restore 1591
