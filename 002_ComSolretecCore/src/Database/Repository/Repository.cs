/*
 * Binds a Java repository interface that adds items, queries or removes them by a specification,
 * updates items matched by an SQL specification and reports whether it is empty. IRepository is
 * the managed contract. IRepositoryInvoker implements it by calling a wrapped Java object over
 * JNI, and it also holds the static handler factories and n_ callbacks that let Java call a
 * managed implementation. The invoker validates the handle's type, keeps a global reference to the
 * object's runtime class, resolves each method ID from that class on first use and caches it per
 * instance. It releases the global reference on Dispose. Each outgoing call turns managed
 * arguments into local JNI references and deletes them once the call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Database.Repository {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solretec.core.database.repository']/interface[@name='Repository']"
	[Register ("com/solretec/core/database/repository/Repository", "", "Com.Solretec.Core.Database.Repository.IRepositoryInvoker")]
	public partial interface IRepository : global::Java.Lang.IObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.database.repository']/interface[@name='Repository']/method[@name='isEmpty' and count(parameter)=0]"
		bool IsEmpty {
			// The connector string points the runtime at a handler factory on IRepositoryInvoker,
			// so managed implementations of this interface reuse the invoker's n_ callbacks.
			[Register ("isEmpty", "()Z", "GetIsEmptyHandler:Com.Solretec.Core.Database.Repository.IRepositoryInvoker, VelriTor.Core")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.database.repository']/interface[@name='Repository']/method[@name='add' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("add", "(Ljava/lang/Object;)V", "GetAdd_Ljava_lang_Object_Handler:Com.Solretec.Core.Database.Repository.IRepositoryInvoker, VelriTor.Core")]
		void Add (global::Java.Lang.Object item);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.database.repository']/interface[@name='Repository']/method[@name='query' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("query", "(Ljava/lang/Object;)Ljava/util/List;", "GetQuery_Ljava_lang_Object_Handler:Com.Solretec.Core.Database.Repository.IRepositoryInvoker, VelriTor.Core")]
		global::System.Collections.IList? Query (global::Java.Lang.Object? specification);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.database.repository']/interface[@name='Repository']/method[@name='remove' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("remove", "(Ljava/lang/Object;)V", "GetRemove_Ljava_lang_Object_Handler:Com.Solretec.Core.Database.Repository.IRepositoryInvoker, VelriTor.Core")]
		void Remove (global::Java.Lang.Object? specification);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.database.repository']/interface[@name='Repository']/method[@name='update' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='com.solretec.core.database.repository.SqlSpecification']]"
		[Register ("update", "(Ljava/lang/Object;Lcom/solretec/core/database/repository/SqlSpecification;)I", "GetUpdate_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_Handler:Com.Solretec.Core.Database.Repository.IRepositoryInvoker, VelriTor.Core")]
		int Update (global::Java.Lang.Object? item, global::Com.Solretec.Core.Database.Repository.ISqlSpecification specification);
	}

	/// <summary>
	/// Managed proxy for a Java object that implements the repository interface but has no managed
	/// peer of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/solretec/core/database/repository/Repository", DoNotGenerateAcw=true)]
	internal class IRepositoryInvoker : global::Java.Lang.Object, IRepository {
		/// <summary>
		/// Descriptor for the interface type; used here for the class reference that Validate
		/// checks against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/database/repository/Repository", typeof (IRepositoryInvoker));

		/// <summary>
		/// JNI handle of the interface class itself, as opposed to the instance's concrete class
		/// held in class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the interface descriptor to the base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the wrapped object's concrete class, not the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed type recorded in the descriptor, which is this invoker type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance; set in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle or lets the runtime create one,
		/// honouring the given ownership.
		/// </summary>
		public static IRepository? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRepository> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, so a handle whose object does not implement
			// the interface throws InvalidCastException before it is wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solretec.core.database.repository.Repository"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deleted only when set, and zeroed afterwards so a second Dispose does not free the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The base dispose runs last, after the class reference is gone.
			base.Dispose (disposing);
		}

		public IRepositoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that would not outlive the current JNI
			// frame, so it is promoted to a global reference and the local one is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_isEmpty;
#pragma warning disable 0169
		static Delegate GetIsEmptyHandler ()
		{
			// Created once and reused for every registration of isEmpty.
			if (cb_isEmpty == null)
				cb_isEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
			return cb_isEmpty;
		}

		static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed implementation behind the Java reference without taking ownership
			// of it.
			global::Com.Solretec.Core.Database.Repository.IRepository __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.IRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsEmpty;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero means not yet resolved; filled on the first IsEmpty call and kept for the life of
		/// this invoker.
		/// </summary>
		IntPtr id_isEmpty;
		public unsafe bool IsEmpty {
			get {
				if (id_isEmpty == IntPtr.Zero)
					id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
				// A nonvirtual-free instance call on the wrapped object; the boolean result needs
				// no conversion.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isEmpty);
			}
		}

		static Delegate? cb_add_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetAdd_Ljava_lang_Object_Handler ()
		{
			if (cb_add_Ljava_lang_Object_ == null)
				cb_add_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Add_Ljava_lang_Object_);
			return cb_add_Ljava_lang_Object_;
		}

		static void n_Add_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Com.Solretec.Core.Database.Repository.IRepository __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.IRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument keeps DoNotTransfer ownership because Java still owns the reference it
			// passed.
			global::Java.Lang.Object? item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.Add (item!);
		}
#pragma warning restore 0169

		IntPtr id_add_Ljava_lang_Object_;
		public unsafe void Add (global::Java.Lang.Object item)
		{
			if (id_add_Ljava_lang_Object_ == IntPtr.Zero)
				id_add_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/Object;)V");
			// Creates a fresh local reference for the item; it is deleted after the call so
			// repeated calls do not fill the local reference table.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			// One stack slot for the single JNI argument; it lives only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue(native_item);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_add_Ljava_lang_Object_, __args);
			// Released only after CallVoidMethod returns, because Java reads the argument during
			// the call.
			JNIEnv.DeleteLocalRef (native_item);
		}

		static Delegate? cb_query_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetQuery_Ljava_lang_Object_Handler ()
		{
			if (cb_query_Ljava_lang_Object_ == null)
				cb_query_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Query_Ljava_lang_Object_);
			return cb_query_Ljava_lang_Object_;
		}

		static IntPtr n_Query_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_specification)
		{
			global::Com.Solretec.Core.Database.Repository.IRepository __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.IRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? specification = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_specification, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list result into a Java list reference that Java receives as
			// its return value.
			return JavaList.ToLocalJniHandle (__this.Query (specification));
		}
#pragma warning restore 0169

		IntPtr id_query_Ljava_lang_Object_;
		public unsafe global::System.Collections.IList? Query (global::Java.Lang.Object? specification)
		{
			if (id_query_Ljava_lang_Object_ == IntPtr.Zero)
				id_query_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "query", "(Ljava/lang/Object;)Ljava/util/List;");
			IntPtr native_specification = JNIEnv.ToLocalJniHandle (specification);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue(native_specification);
			// The returned java.util.List reference is wrapped as a managed list that takes over
			// the local reference.
			global::System.Collections.IList? __ret = global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_query_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			// The argument reference is freed only after the result has been wrapped.
			JNIEnv.DeleteLocalRef (native_specification);
			return __ret;
		}

		static Delegate? cb_remove_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRemove_Ljava_lang_Object_Handler ()
		{
			if (cb_remove_Ljava_lang_Object_ == null)
				cb_remove_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Remove_Ljava_lang_Object_);
			return cb_remove_Ljava_lang_Object_;
		}

		static void n_Remove_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_specification)
		{
			global::Com.Solretec.Core.Database.Repository.IRepository __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.IRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? specification = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_specification, JniHandleOwnership.DoNotTransfer);
			// Forwards a possibly null specification unchanged to the managed implementation.
			__this.Remove (specification);
		}
#pragma warning restore 0169

		IntPtr id_remove_Ljava_lang_Object_;
		public unsafe void Remove (global::Java.Lang.Object? specification)
		{
			if (id_remove_Ljava_lang_Object_ == IntPtr.Zero)
				id_remove_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "remove", "(Ljava/lang/Object;)V");
			// A null specification becomes a zero handle, which Java receives as null.
			IntPtr native_specification = JNIEnv.ToLocalJniHandle (specification);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue(native_specification);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_remove_Ljava_lang_Object_, __args);
			// Frees the temporary argument reference once the remove call returns.
			JNIEnv.DeleteLocalRef (native_specification);
		}

		static Delegate? cb_update_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_;
#pragma warning disable 0169
		static Delegate GetUpdate_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_Handler ()
		{
			if (cb_update_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_ == null)
				cb_update_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Update_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_);
			return cb_update_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_;
		}

		static int n_Update_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item, IntPtr native_specification)
		{
			global::Com.Solretec.Core.Database.Repository.IRepository __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.IRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both arguments are looked up as managed peers without taking ownership of Java's
			// references.
			global::Java.Lang.Object? item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			global::Com.Solretec.Core.Database.Repository.ISqlSpecification? specification = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.ISqlSpecification> (native_specification, JniHandleOwnership.DoNotTransfer);
			// Returns the implementation's int result to Java unchanged.
			int __ret = __this.Update (item, specification!);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_update_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_;
		public unsafe int Update (global::Java.Lang.Object? item, global::Com.Solretec.Core.Database.Repository.ISqlSpecification specification)
		{
			if (id_update_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_ == IntPtr.Zero)
				id_update_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_ = JNIEnv.GetMethodID (class_ref, "update", "(Ljava/lang/Object;Lcom/solretec/core/database/repository/SqlSpecification;)I");
			// Only the item gets a new local reference; the specification is passed by its
			// existing handle.
			IntPtr native_item = JNIEnv.ToLocalJniHandle (item);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue(native_item);
			// The specification's existing Handle is used directly, or zero for null, so no
			// temporary reference is created for it and nothing for it is deleted below.
			__args [1] = new JValue (specification == null ? IntPtr.Zero : ((global::Java.Lang.Object) specification).Handle);
			// The int result is copied before the item reference is released, so releasing it does
			// not affect the value returned.
			int __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_update_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_, __args);
			// Deletes only the item reference created above; the specification's handle still
			// belongs to its wrapper.
			JNIEnv.DeleteLocalRef (native_item);
			return __ret;
		}

	}
}
