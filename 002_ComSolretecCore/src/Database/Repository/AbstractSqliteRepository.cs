/*
 * Exposes a Java abstract repository class, which stores items in an SQLite table, to C# through
 * JNI. Calls made from C# pass through the shared _members table, which invokes the matching Java
 * method by name and signature. Calls from Java into methods a C# subclass overrides arrive
 * through the static n_ callbacks. The runtime builds the delegates for those callbacks on demand
 * through the Get…Handler methods named in each Register attribute.
 * AbstractSqliteRepositoryInvoker wraps Java instances that have no C# subclass and forwards the
 * two abstract members to Java. AbstractSqliteRepositoryKt only supplies peer plumbing for a
 * separate Java class.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Database.Repository {
	/// <summary>
	/// Maps this C# type to the named Java class, which already exists on the Java side. The type
	/// parameter attribute records that the Java class is generic in T, while every item crosses
	/// into C# as a plain Java.Lang.Object.
	/// </summary>
	[global::Android.Runtime.Register ("com/solretec/core/database/repository/AbstractSqliteRepository", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract class AbstractSqliteRepository : global::Java.Lang.Object, global::Com.Solretec.Core.Database.Repository.IRepository {
		// Cached callback delegate for isEmpty. It stays null until the runtime first asks for the
		// handler and is reused after that.
		static Delegate? cb_isEmpty;
#pragma warning disable 0169
		// Named by the Register attribute on IsEmpty. The runtime calls it when it binds native
		// methods for a C# subclass that overrides IsEmpty, so the delegate is only built when it
		// is needed.
		static Delegate GetIsEmptyHandler ()
		{
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
			return cb_isEmpty;
		}

		// Entry point for Java calling isEmpty on an object whose class is a C# subclass. It finds
		// the managed peer for the Java `this` without taking ownership of the handle, then reads
		// the virtual property so that the subclass override runs.
		static bool n_IsEmpty (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.AbstractSqliteRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEmpty;
		}
#pragma warning restore 0169

		// Member lookup shared by every call in this class, keyed by the Java class name and this
		// managed type. All JNI method ids are resolved through it by their name-and-signature
		// strings.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/database/repository/AbstractSqliteRepository", typeof (AbstractSqliteRepository));

		// Raw JNI class handle for the Java class, taken from the peer type held in _members.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		protected AbstractSqliteRepository (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/solretec/core/database/helper/DbHelper;Lcom/solretec/core/handler/ConcurrentHandlerHolder;)V", "")]
		public unsafe AbstractSqliteRepository (string tableName, global::Com.Solretec.Core.Database.Helper.IDbHelper? dbHelper, global::Com.Solretec.Core.Handler.ConcurrentHandlerHolder? concurrentHandlerHolder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already bound to this peer. Creating
			// another one would leave the peer with a second, stray Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The table name is passed to Java as a new local string reference, which the finally
			// block deletes whatever happens.
			var native_tableName = JNIEnv.NewString (tableName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tableName);
				// dbHelper is typed as an interface, so it is cast to Java.Lang.Object to reach
				// its handle. A null helper becomes IntPtr.Zero.
				__args [1] = new JniArgumentValue (((object) dbHelper)  == null ? IntPtr.Zero : ((global::Java.Lang.Object) dbHelper).Handle);
				__args [2] = new JniArgumentValue ((concurrentHandlerHolder == null ? IntPtr.Zero : concurrentHandlerHolder.Handle));
				// Passing GetType() makes a C# subclass get a Java instance of its own registered
				// class. The Java class here is abstract and could not be built directly.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/solretec/core/database/helper/DbHelper;Lcom/solretec/core/handler/ConcurrentHandlerHolder;)V", GetType (), __args);
				// The handle is bound before FinishCreateInstance runs the Java constructor. If
				// that constructor calls overridden methods, they come back into C# and must
				// already find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/solretec/core/database/helper/DbHelper;Lcom/solretec/core/handler/ConcurrentHandlerHolder;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tableName);
				// Keeps the managed wrappers, and so their Java objects, reachable until the
				// constructor call that used their raw handles has returned.
				GC.KeepAlive (dbHelper);
				GC.KeepAlive (concurrentHandlerHolder);
			}
		}

		// Cached callback delegate for add, built on first request by the handler method below.
		static Delegate? cb_add_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_Object_Handler ()
		{
			if (cb_add_Ljava_lang_Object_ == null)
				cb_add_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Ljava_lang_Object_);
			return cb_add_Ljava_lang_Object_;
		}

		// Java calls this for add on a C# subclass. The item is wrapped without ownership and may
		// be null, which is passed on unchanged to the virtual Add.
		static void n_Add_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_item)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.AbstractSqliteRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.Add (item);
		}
#pragma warning restore 0169

		// Cached callback delegate for contentValuesFromItem.
		static Delegate? cb_contentValuesFromItem_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetContentValuesFromItem_Ljava_lang_Object_Handler ()
		{
			if (cb_contentValuesFromItem_Ljava_lang_Object_ == null)
				cb_contentValuesFromItem_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ContentValuesFromItem_Ljava_lang_Object_);
			return cb_contentValuesFromItem_Ljava_lang_Object_;
		}

		// Java reaches the abstract ContentValuesFromItem through this method. The C# result is
		// returned as a fresh local reference, which the Java caller then owns; a null result
		// becomes a Java null.
		static IntPtr n_ContentValuesFromItem_Ljava_lang_Object_ (nint jnienv, nint native__this, nint native_item)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.AbstractSqliteRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ContentValuesFromItem (item!));
		}
#pragma warning restore 0169

		// Cached callback delegate for itemFromCursor.
		static Delegate? cb_itemFromCursor_Landroid_database_Cursor_;
#pragma warning disable 0169
		static Delegate GetItemFromCursor_Landroid_database_Cursor_Handler ()
		{
			if (cb_itemFromCursor_Landroid_database_Cursor_ == null)
				cb_itemFromCursor_Landroid_database_Cursor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ItemFromCursor_Landroid_database_Cursor_);
			return cb_itemFromCursor_Landroid_database_Cursor_;
		}

		// Java reaches the abstract ItemFromCursor through this method. The cursor is wrapped as
		// an ICursor peer, and the returned item goes back to Java as a new local reference.
		static IntPtr n_ItemFromCursor_Landroid_database_Cursor_ (nint jnienv, nint native__this, nint native_cursor)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.AbstractSqliteRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var cursor = global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (native_cursor, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ItemFromCursor (cursor!));
		}
#pragma warning restore 0169

		// Cached callback delegate for query.
		static Delegate? cb_query_Lcom_solretec_core_database_repository_SqlSpecification_;
#pragma warning disable 0169
		static Delegate GetQuery_Lcom_solretec_core_database_repository_SqlSpecification_Handler ()
		{
			if (cb_query_Lcom_solretec_core_database_repository_SqlSpecification_ == null)
				cb_query_Lcom_solretec_core_database_repository_SqlSpecification_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Query_Lcom_solretec_core_database_repository_SqlSpecification_);
			return cb_query_Lcom_solretec_core_database_repository_SqlSpecification_;
		}

		// Java reaches an overridden Query through this method. The IList the override returns is
		// turned into a Java list handle, so the Java caller receives a java.util.List.
		static IntPtr n_Query_Lcom_solretec_core_database_repository_SqlSpecification_ (nint jnienv, nint native__this, nint native_specification)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.AbstractSqliteRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var specification = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.ISqlSpecification> (native_specification, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.Query (specification));
		}
#pragma warning restore 0169

		// Cached callback delegate for remove.
		static Delegate? cb_remove_Lcom_solretec_core_database_repository_SqlSpecification_;
#pragma warning disable 0169
		static Delegate GetRemove_Lcom_solretec_core_database_repository_SqlSpecification_Handler ()
		{
			if (cb_remove_Lcom_solretec_core_database_repository_SqlSpecification_ == null)
				cb_remove_Lcom_solretec_core_database_repository_SqlSpecification_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Lcom_solretec_core_database_repository_SqlSpecification_);
			return cb_remove_Lcom_solretec_core_database_repository_SqlSpecification_;
		}

		// Java reaches an overridden Remove through this method. The specification is wrapped as
		// an ISqlSpecification peer without ownership.
		static void n_Remove_Lcom_solretec_core_database_repository_SqlSpecification_ (nint jnienv, nint native__this, nint native_specification)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.AbstractSqliteRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var specification = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.ISqlSpecification> (native_specification, JniHandleOwnership.DoNotTransfer)!;
			__this.Remove (specification);
		}
#pragma warning restore 0169

		// Cached callback delegate for update, whose signature takes two object handles and
		// returns an int.
		static Delegate? cb_update_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_;
#pragma warning disable 0169
		static Delegate GetUpdate_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_Handler ()
		{
			if (cb_update_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_ == null)
				cb_update_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Update_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_);
			return cb_update_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_;
		}

		// Java reaches an overridden Update through this method. The int the override returns goes
		// back to Java unchanged.
		static int n_Update_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_ (nint jnienv, nint native__this, nint native_item, nint native_specification)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.AbstractSqliteRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			var specification = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.ISqlSpecification> (native_specification, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.Update (item, specification);
			return __ret;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		public unsafe global::Com.Solretec.Core.Handler.ConcurrentHandlerHolder ConcurrentHandlerHolder {
			[global::Android.Runtime.Register ("getConcurrentHandlerHolder", "()Lcom/solretec/core/handler/ConcurrentHandlerHolder;", "")]
			get {
				const string __id = "getConcurrentHandlerHolder.()Lcom/solretec/core/handler/ConcurrentHandlerHolder;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the wrapper, so no separate
			// DeleteLocalRef is needed here.
			return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Handler.ConcurrentHandlerHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
			[global::Android.Runtime.Register ("setConcurrentHandlerHolder", "(Lcom/solretec/core/handler/ConcurrentHandlerHolder;)V", "")]
			set {
				const string __id = "setConcurrentHandlerHolder.(Lcom/solretec/core/handler/ConcurrentHandlerHolder;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null value is sent to Java as a null reference.
			__args [0] = new JniArgumentValue ((value == null ? IntPtr.Zero : value.Handle));
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			// Keeps the holder reachable until Java has received its handle.
			GC.KeepAlive (value);
		}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		public unsafe global::Com.Solretec.Core.Database.Helper.IDbHelper DbHelper {
			[global::Android.Runtime.Register ("getDbHelper", "()Lcom/solretec/core/database/helper/DbHelper;", "")]
			get {
				const string __id = "getDbHelper.()Lcom/solretec/core/database/helper/DbHelper;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Helper.IDbHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
			[global::Android.Runtime.Register ("setDbHelper", "(Lcom/solretec/core/database/helper/DbHelper;)V", "")]
			set {
				const string __id = "setDbHelper.(Lcom/solretec/core/database/helper/DbHelper;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The value is an interface type, so it is cast to Java.Lang.Object to get its handle;
			// null becomes IntPtr.Zero.
			__args [0] = new JniArgumentValue ((((object) value) == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (value);
		}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		public virtual unsafe bool IsEmpty {
			[global::Android.Runtime.Register ("isEmpty", "()Z", "GetIsEmptyHandler")]
			get {
				const string __id = "isEmpty.()Z";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		public unsafe string TableName {
			[global::Android.Runtime.Register ("getTableName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getTableName.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Converts the returned Java string to a C# string and releases its local reference. A
			// Java null gives a C# null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
			[global::Android.Runtime.Register ("setTableName", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setTableName.(Ljava/lang/String;)V";
		// The new Java string is a local reference that must be deleted once setTableName returns,
		// hence the finally block.
		var native_value = JNIEnv.NewString (value);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_value);
		}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		[global::Android.Runtime.Register ("add", "(Ljava/lang/Object;)V", "GetAdd_Ljava_lang_Object_Handler")]
		public virtual unsafe void Add (global::Java.Lang.Object? item)
		{
			const string __id = "add.(Ljava/lang/Object;)V";
			// ToLocalJniHandle makes a new local reference for the item, or zero for null. The
			// finally block deletes it after the call.
			var native_item = JNIEnv.ToLocalJniHandle (item);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_item);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_item);
			GC.KeepAlive (item);
		}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		[global::Android.Runtime.Register ("contentValuesFromItem", "(Ljava/lang/Object;)Landroid/content/ContentValues;", "GetContentValuesFromItem_Ljava_lang_Object_Handler")]
		public abstract global::Android.Content.ContentValues? ContentValuesFromItem (global::Java.Lang.Object? item);

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		[global::Android.Runtime.Register ("itemFromCursor", "(Landroid/database/Cursor;)Ljava/lang/Object;", "GetItemFromCursor_Landroid_database_Cursor_Handler")]
		public abstract global::Java.Lang.Object? ItemFromCursor (global::Android.Database.ICursor? cursor);

		// Satisfies IRepository, whose query takes a plain Java object, by casting to
		// ISqlSpecification and calling the typed overload. A null argument stays null.
		public System.Collections.IList? Query (Java.Lang.Object? specification)
		{
			return Query ((global::Com.Solretec.Core.Database.Repository.ISqlSpecification?) specification);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		[global::Android.Runtime.Register ("query", "(Lcom/solretec/core/database/repository/SqlSpecification;)Ljava/util/List;", "GetQuery_Lcom_solretec_core_database_repository_SqlSpecification_Handler")]
		public virtual unsafe global::System.Collections.IList? Query (global::Com.Solretec.Core.Database.Repository.ISqlSpecification? specification)
		{
			const string __id = "query.(Lcom/solretec/core/database/repository/SqlSpecification;)Ljava/util/List;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((specification == null ? IntPtr.Zero : ((global::Java.Lang.Object) specification).Handle));
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned java.util.List as an IList and takes over its local reference. A
			// null Java list gives null.
			return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (specification);
		}
		}

		// Satisfies IRepository's remove by casting the object to ISqlSpecification and forwarding
		// it to the typed overload.
		public void Remove (Java.Lang.Object? specification)
		{
			Remove ((global::Com.Solretec.Core.Database.Repository.ISqlSpecification?) specification);
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		[global::Android.Runtime.Register ("remove", "(Lcom/solretec/core/database/repository/SqlSpecification;)V", "GetRemove_Lcom_solretec_core_database_repository_SqlSpecification_Handler")]
		public virtual unsafe void Remove (global::Com.Solretec.Core.Database.Repository.ISqlSpecification? specification)
		{
			const string __id = "remove.(Lcom/solretec/core/database/repository/SqlSpecification;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((specification == null ? IntPtr.Zero : ((global::Java.Lang.Object) specification).Handle));
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			GC.KeepAlive (specification);
		}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		[global::Android.Runtime.Register ("update", "(Ljava/lang/Object;Lcom/solretec/core/database/repository/SqlSpecification;)I", "GetUpdate_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_Handler")]
		public virtual unsafe int Update (global::Java.Lang.Object? item, global::Com.Solretec.Core.Database.Repository.ISqlSpecification? specification)
		{
			const string __id = "update.(Ljava/lang/Object;Lcom/solretec/core/database/repository/SqlSpecification;)I";
			// The item becomes a new local reference, which is released in the finally block after
			// the call.
			var native_item = JNIEnv.ToLocalJniHandle (item);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_item);
			__args [1] = new JniArgumentValue ((specification == null ? IntPtr.Zero : ((global::Java.Lang.Object) specification).Handle));
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_item);
			GC.KeepAlive (item);
			GC.KeepAlive (specification);
		}
		}

	}

	[global::Android.Runtime.Register ("com/solretec/core/database/repository/AbstractSqliteRepository", DoNotGenerateAcw=true)]
	internal class AbstractSqliteRepositoryInvoker : AbstractSqliteRepository {
		/// <summary>
		/// Separate member table keyed by the invoker type for the same Java class, so calls made
		/// through the invoker are not treated as calls from a subclass of
		/// AbstractSqliteRepository.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/database/repository/AbstractSqliteRepository", typeof (AbstractSqliteRepositoryInvoker));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public AbstractSqliteRepositoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		[global::Android.Runtime.Register ("contentValuesFromItem", "(Ljava/lang/Object;)Landroid/content/ContentValues;", "GetContentValuesFromItem_Ljava_lang_Object_Handler")]
		public override unsafe global::Android.Content.ContentValues? ContentValuesFromItem (global::Java.Lang.Object? item)
		{
			const string __id = "contentValuesFromItem.(Ljava/lang/Object;)Landroid/content/ContentValues;";
			// The item's local reference is created here and deleted in the finally block. The
			// returned ContentValues takes over its own reference.
			var native_item = JNIEnv.ToLocalJniHandle (item);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_item);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_item);
			GC.KeepAlive (item);
		}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		[global::Android.Runtime.Register ("itemFromCursor", "(Landroid/database/Cursor;)Ljava/lang/Object;", "GetItemFromCursor_Landroid_database_Cursor_Handler")]
		public override unsafe global::Java.Lang.Object? ItemFromCursor (global::Android.Database.ICursor? cursor)
		{
			const string __id = "itemFromCursor.(Landroid/database/Cursor;)Ljava/lang/Object;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((((object) cursor) == null) ? IntPtr.Zero : ((global::Java.Lang.Object)cursor).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Wraps the returned Java item and takes over its local reference. A Java null gives
			// null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			GC.KeepAlive (cursor);
		}
		}

	}

	[global::Android.Runtime.Register ("com/solretec/core/database/repository/AbstractSqliteRepositoryKt", DoNotGenerateAcw=true)]
	public sealed class AbstractSqliteRepositoryKt : global::Java.Lang.Object {

		/// <summary>
		/// Member table for the second Java class, used by class_ref and the threshold properties
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/database/repository/AbstractSqliteRepositoryKt", typeof (AbstractSqliteRepositoryKt));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0079:Remove unnecessary suppression", Justification = "Conditional suppressions not being detected correctly.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Interoperability", "CA1416:Validate platform compatibility", Justification = "Dependent upon 'isEmpty'.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance, taking or leaving ownership of the reference as
		/// `transfer` states.
		/// </summary>
		internal AbstractSqliteRepositoryKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
