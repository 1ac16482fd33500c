/*
 * Binds the Java class com/solretec/core/worker/DefaultWorker so managed code can create it and
 * call its accessors and its lock, unlock, run and connection-change methods through JNI. Each
 * managed call fills a JNI argument array and looks up the Java method by a name-plus-signature
 * key. It then dispatches through the shared static _members table and wraps any returned Java
 * reference as a managed peer. Calls going the other way, from Java into a managed subclass that
 * overrides a member, enter through the static n_ methods. Those are reached by delegates that
 * each Get...Handler method creates on first request and caches in its cb_ field. Construction
 * runs StartCreateInstance, SetHandle and FinishCreateInstance in that order, and keeps every
 * argument alive until they return.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Worker
{
	/// <java-name>com/solretec/core/worker/DefaultWorker</java-name>
	[global::Android.Runtime.Register ("com/solretec/core/worker/DefaultWorker", DoNotGenerateAcw=true)]
	public partial class DefaultWorker : global::Java.Lang.Object, global::Com.Solretec.Core.Connection.IConnectionChangeListener, global::Com.Solretec.Core.Worker.IWorker
	{

		/// <summary>
		/// JNI class reference for DefaultWorker, read from the shared _members table rather than
		/// looked up again on each access.
		/// </summary>
		static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's member table, so lookups made through the
		/// base resolve against DefaultWorker's Java class and not a parent's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the same class reference as class_ref; the Android runtime reads ThresholdClass
		/// and ThresholdType to learn which Java class and managed type this binding layer stands
		/// for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type registered in _members is DefaultWorker itself, and a managed subclass
		/// inherits this override, so the value still names the bound type rather than the
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a Java call; transfer
		/// says whether the peer takes over the given reference or copies it, and no Java
		/// constructor runs here.
		/// </summary>
		protected DefaultWorker (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The six parameter types in the JNI signature match the six managed parameters in order;
		/// IRepository, ICoreCompletionHandler and ICompletionHandlerProxyProvider stand for the
		/// Java Repository, CoreCompletionHandler and CompletionHandlerProxyProvider types.
		/// </summary>
		[Register (".ctor", "(Lcom/solretec/core/database/repository/Repository;Lcom/solretec/core/connection/ConnectionWatchDog;Lcom/solretec/core/handler/ConcurrentHandlerHolder;Lcom/solretec/core/CoreCompletionHandler;Lcom/solretec/core/request/RestClient;Lcom/solretec/core/request/factory/CompletionHandlerProxyProvider;)V", "")]
		public unsafe DefaultWorker (global::Com.Solretec.Core.Database.Repository.IRepository requestRepository, global::Com.Solretec.Core.Connection.ConnectionWatchDog connectionWatchDog, global::Com.Solretec.Core.Handler.ConcurrentHandlerHolder concurrentHandlerHolder, global::Com.Solretec.Core.ICoreCompletionHandler coreCompletionHandler, global::Com.Solretec.Core.Request.RestClient restClient, global::Com.Solretec.Core.Request.Factory.ICompletionHandlerProxyProvider proxyProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Constructor key is the JNI signature alone, with V as return type; the same string
			// goes to both creation calls so they resolve the same Java constructor.
			const string __id = "(Lcom/solretec/core/database/repository/Repository;Lcom/solretec/core/connection/ConnectionWatchDog;Lcom/solretec/core/handler/ConcurrentHandlerHolder;Lcom/solretec/core/CoreCompletionHandler;Lcom/solretec/core/request/RestClient;Lcom/solretec/core/request/factory/CompletionHandlerProxyProvider;)V";

			// A nonzero handle here means the peer is being activated for a Java object that
			// already exists, so no second Java instance is built.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One JNI slot per constructor parameter, on the stack so nothing needs freeing; a
				// null argument becomes IntPtr.Zero and reaches Java as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				// Interface-typed arguments are cast to Java.Lang.Object to reach their handle, so
				// an implementation that does not derive from Java.Lang.Object throws
				// InvalidCastException here.
				__args [0] = new JniArgumentValue ((requestRepository == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestRepository).Handle);
				__args [1] = new JniArgumentValue ((connectionWatchDog == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connectionWatchDog).Handle);
				// ConcurrentHandlerHolder and RestClient are class types with their own Handle, so
				// these two slots need no cast.
				__args [2] = new JniArgumentValue ((concurrentHandlerHolder == null) ? IntPtr.Zero : concurrentHandlerHolder.Handle);
				__args [3] = new JniArgumentValue ((coreCompletionHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coreCompletionHandler).Handle);
				__args [4] = new JniArgumentValue ((restClient == null) ? IntPtr.Zero : restClient.Handle);
				__args [5] = new JniArgumentValue ((proxyProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) proxyProvider).Handle);
				// Passes the runtime type so that a managed subclass ends up with an instance of
				// its own Java class rather than plain DefaultWorker.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java object to this peer before FinishCreateInstance;
				// TransferLocalRef makes the peer take over the local reference returned by
				// StartCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation with the same key and argument array used to start it.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only raw handles were copied into __args, so each managed argument must stay
				// reachable until the JNI calls return; otherwise a collection could finalize it
				// and release the Java reference its slot points to.
				global::System.GC.KeepAlive (requestRepository);
				global::System.GC.KeepAlive (connectionWatchDog);
				global::System.GC.KeepAlive (concurrentHandlerHolder);
				global::System.GC.KeepAlive (coreCompletionHandler);
				global::System.GC.KeepAlive (restClient);
				global::System.GC.KeepAlive (proxyProvider);
			}
		}

		/// <summary>
		/// Member table shared by every instance and every member below: it ties the JNI class name
		/// to DefaultWorker and caches the method IDs resolved from each __id key.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/solretec/core/worker/DefaultWorker", typeof (DefaultWorker));
		/// <summary>
		/// Cached delegate for Java-to-managed calls of getConcurrentHandlerHolder; stays null
		/// until the handler method below first runs.
		/// </summary>
		static global::System.Delegate? cb_getConcurrentHandlerHolder;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the getter's Register attribute; the runtime calls it
		/// when registering natives for a managed subclass, and it creates the delegate on the
		/// first call and returns the cached one afterwards.
		/// </summary>
		static global::System.Delegate GetGetConcurrentHandlerHolderHandler ()
		{
			if (cb_getConcurrentHandlerHolder == null)
				cb_getConcurrentHandlerHolder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConcurrentHandlerHolder);
			return cb_getConcurrentHandlerHolder;
		}

		/// <summary>
		/// Entry point for Java: finds the managed peer for the Java this without taking ownership
		/// of the caller's reference, reads the property through its possibly overridden managed
		/// getter, and returns a new local reference for Java to own.
		/// </summary>
		static IntPtr n_GetConcurrentHandlerHolder (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Solretec.Core.Worker.DefaultWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ConcurrentHandlerHolder);
		}

#pragma warning restore 0169

		/// <summary>
		/// Read-only: only getConcurrentHandlerHolder is bound, so there is no setter and no setter
		/// callback for this property.
		/// </summary>
		public virtual unsafe global::Com.Solretec.Core.Handler.ConcurrentHandlerHolder ConcurrentHandlerHolder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='DefaultWorker']/method[@name='getConcurrentHandlerHolder' and count(parameter)=0]"
			[Register ("getConcurrentHandlerHolder", "()Lcom/solretec/core/handler/ConcurrentHandlerHolder;", "GetGetConcurrentHandlerHolderHandler")]
			get {
				// Method key is the Java name, a dot and the JNI signature; _members resolves it
				// to a method ID on first use and reuses it after that.
				const string __id = "getConcurrentHandlerHolder.()Lcom/solretec/core/handler/ConcurrentHandlerHolder;";

					// Virtual dispatch reaches a Java override, while a managed subclass calling
					// base here gets the DefaultWorker implementation instead of re-entering its
					// own override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetObject take and release the returned local
					// reference; it returns the registered peer for that Java object or a new
					// wrapper, and a null Java result yields null despite the null-forgiving
					// operator.
					return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Handler.ConcurrentHandlerHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Getter callback cache for ConnectionWatchDog, filled lazily by
		/// GetGetConnectionWatchDogHandler like the other cb_ fields.
		/// </summary>
		static global::System.Delegate? cb_getConnectionWatchDog;
#pragma warning disable 0169
		static global::System.Delegate GetGetConnectionWatchDogHandler ()
		{
			if (cb_getConnectionWatchDog == null)
				cb_getConnectionWatchDog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConnectionWatchDog);
			return cb_getConnectionWatchDog;
		}

		/// <summary>
		/// Java-side entry for getConnectionWatchDog on a managed subclass; the managed value is
		/// turned into a fresh local reference, and null passes through as a null handle.
		/// </summary>
		static IntPtr n_GetConnectionWatchDog (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Solretec.Core.Worker.DefaultWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ConnectionWatchDog);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache; the field name carries the JNI parameter type, so it cannot clash
		/// with the getter's cache.
		/// </summary>
		static global::System.Delegate? cb_setConnectionWatchDog_Lcom_solretec_core_connection_ConnectionWatchDog_;
#pragma warning disable 0169
		static global::System.Delegate GetSetConnectionWatchDog_Lcom_solretec_core_connection_ConnectionWatchDog_Handler ()
		{
			if (cb_setConnectionWatchDog_Lcom_solretec_core_connection_ConnectionWatchDog_ == null)
				cb_setConnectionWatchDog_Lcom_solretec_core_connection_ConnectionWatchDog_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConnectionWatchDog_Lcom_solretec_core_connection_ConnectionWatchDog_);
			return cb_setConnectionWatchDog_Lcom_solretec_core_connection_ConnectionWatchDog_;
		}

		/// <summary>
		/// Java-to-managed setter: both the instance and the incoming value are looked up without
		/// ownership, since JNI still owns these references, and a null Java value reaches the
		/// managed setter as null.
		/// </summary>
		static void n_SetConnectionWatchDog_Lcom_solretec_core_connection_ConnectionWatchDog_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Worker.DefaultWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solretec.Core.Connection.ConnectionWatchDog? value = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Connection.ConnectionWatchDog> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.ConnectionWatchDog = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write property backed by Java's getConnectionWatchDog and setConnectionWatchDog;
		/// each access goes to Java and no managed copy is kept.
		/// </summary>
		public virtual unsafe global::Com.Solretec.Core.Connection.ConnectionWatchDog ConnectionWatchDog {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='DefaultWorker']/method[@name='getConnectionWatchDog' and count(parameter)=0]"
			[Register ("getConnectionWatchDog", "()Lcom/solretec/core/connection/ConnectionWatchDog;", "GetGetConnectionWatchDogHandler")]
			get {
				const string __id = "getConnectionWatchDog.()Lcom/solretec/core/connection/ConnectionWatchDog;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Connection.ConnectionWatchDog> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='DefaultWorker']/method[@name='setConnectionWatchDog' and count(parameter)=1 and parameter[1][@type='com.solretec.core.connection.ConnectionWatchDog']]"
			[Register ("setConnectionWatchDog", "(Lcom/solretec/core/connection/ConnectionWatchDog;)V", "GetSetConnectionWatchDog_Lcom_solretec_core_connection_ConnectionWatchDog_Handler")]
			set {
				// A setter key includes its one parameter type and a V return, for example
				// setConnectionWatchDog.(Lcom/solretec/core/connection/ConnectionWatchDog;)V.
				const string __id = "setConnectionWatchDog.(Lcom/solretec/core/connection/ConnectionWatchDog;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds value until the Java setter has returned, because only its raw handle
					// sits in the argument slot.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Getter callback cache for the completion handler.
		/// </summary>
		static global::System.Delegate? cb_getCoreCompletionHandler;
#pragma warning disable 0169
		static global::System.Delegate GetGetCoreCompletionHandlerHandler ()
		{
			if (cb_getCoreCompletionHandler == null)
				cb_getCoreCompletionHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCoreCompletionHandler);
			return cb_getCoreCompletionHandler;
		}

		/// <summary>
		/// Same pattern as the other getter callbacks: it returns Java a new local reference to
		/// whatever handler the managed getter yields.
		/// </summary>
		static IntPtr n_GetCoreCompletionHandler (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Solretec.Core.Worker.DefaultWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CoreCompletionHandler);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setCoreCompletionHandler_Lcom_solretec_core_CoreCompletionHandler_;
#pragma warning disable 0169
		static global::System.Delegate GetSetCoreCompletionHandler_Lcom_solretec_core_CoreCompletionHandler_Handler ()
		{
			if (cb_setCoreCompletionHandler_Lcom_solretec_core_CoreCompletionHandler_ == null)
				cb_setCoreCompletionHandler_Lcom_solretec_core_CoreCompletionHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCoreCompletionHandler_Lcom_solretec_core_CoreCompletionHandler_);
			return cb_setCoreCompletionHandler_Lcom_solretec_core_CoreCompletionHandler_;
		}

		/// <summary>
		/// Turns the incoming Java CoreCompletionHandler into its managed interface form before
		/// calling the setter; GetObject supplies an interface wrapper when no managed peer is
		/// registered for that object.
		/// </summary>
		static void n_SetCoreCompletionHandler_Lcom_solretec_core_CoreCompletionHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Worker.DefaultWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solretec.Core.ICoreCompletionHandler? value = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.ICoreCompletionHandler> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.CoreCompletionHandler = value;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='DefaultWorker']/method[@name='getCoreCompletionHandler' and count(parameter)=0]"
		public virtual unsafe global::Com.Solretec.Core.ICoreCompletionHandler CoreCompletionHandler {
			// The XPath note sits above the property instead of inside it, but both accessors are
			// registered the same way as the other get/set pairs.
			[Register ("getCoreCompletionHandler", "()Lcom/solretec/core/CoreCompletionHandler;", "GetGetCoreCompletionHandlerHandler")]
			get {
				const string __id = "getCoreCompletionHandler.()Lcom/solretec/core/CoreCompletionHandler;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.ICoreCompletionHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			// The connector names the handler that caches the setter callback, so a managed
			// override of this setter can be reached from Java.
			[Register ("setCoreCompletionHandler", "(Lcom/solretec/core/CoreCompletionHandler;)V", "GetSetCoreCompletionHandler_Lcom_solretec_core_CoreCompletionHandler_Handler")]
			set {
				const string __id = "setCoreCompletionHandler.(Lcom/solretec/core/CoreCompletionHandler;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The interface value is cast to Java.Lang.Object for its handle, under the
					// same InvalidCastException rule as the constructor's interface arguments.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='DefaultWorker']/method[@name='isLocked' and count(parameter)=0]"
		public unsafe global::System.Boolean IsLocked {
			// Empty connector and a nonvirtual C# property: no Java-to-managed callback exists for
			// isLocked, so a managed subclass cannot replace what Java sees.
			[Register ("isLocked", "()Z", "")]
			get {
				const string __id = "isLocked.()Z";
				try {
					// A nonvirtual call always runs DefaultWorker's own Java isLocked, even if a
					// Java subclass overrides it; the jboolean result comes back as a bool with no
					// reference to release.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cache for the proxy provider getter callback.
		/// </summary>
		static global::System.Delegate? cb_getProxyProvider;
#pragma warning disable 0169
		static global::System.Delegate GetGetProxyProviderHandler ()
		{
			if (cb_getProxyProvider == null)
				cb_getProxyProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProxyProvider);
			return cb_getProxyProvider;
		}

		/// <summary>
		/// Returns Java a new local reference to the provider that the managed getter yields.
		/// </summary>
		static IntPtr n_GetProxyProvider (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Solretec.Core.Worker.DefaultWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ProxyProvider);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only like ConcurrentHandlerHolder: only getProxyProvider is bound.
		/// </summary>
		public virtual unsafe global::Com.Solretec.Core.Request.Factory.ICompletionHandlerProxyProvider ProxyProvider {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='DefaultWorker']/method[@name='getProxyProvider' and count(parameter)=0]"
			[Register ("getProxyProvider", "()Lcom/solretec/core/request/factory/CompletionHandlerProxyProvider;", "GetGetProxyProviderHandler")]
			get {
				const string __id = "getProxyProvider.()Lcom/solretec/core/request/factory/CompletionHandlerProxyProvider;";

					// GetObject wraps the Java result as ICompletionHandlerProxyProvider, using an
					// interface wrapper if no managed peer exists for it.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Request.Factory.ICompletionHandlerProxyProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cache for the repository getter callback.
		/// </summary>
		static global::System.Delegate? cb_getRequestRepository;
#pragma warning disable 0169
		static global::System.Delegate GetGetRequestRepositoryHandler ()
		{
			if (cb_getRequestRepository == null)
				cb_getRequestRepository = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRequestRepository);
			return cb_getRequestRepository;
		}

		/// <summary>
		/// Java entry for getRequestRepository on a managed subclass, built like the other getter
		/// callbacks.
		/// </summary>
		static IntPtr n_GetRequestRepository (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Solretec.Core.Worker.DefaultWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RequestRepository);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache; the suffix encodes the Java parameter type Repository.
		/// </summary>
		static global::System.Delegate? cb_setRequestRepository_Lcom_solretec_core_database_repository_Repository_;
#pragma warning disable 0169
		static global::System.Delegate GetSetRequestRepository_Lcom_solretec_core_database_repository_Repository_Handler ()
		{
			if (cb_setRequestRepository_Lcom_solretec_core_database_repository_Repository_ == null)
				cb_setRequestRepository_Lcom_solretec_core_database_repository_Repository_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRequestRepository_Lcom_solretec_core_database_repository_Repository_);
			return cb_setRequestRepository_Lcom_solretec_core_database_repository_Repository_;
		}

		/// <summary>
		/// Wraps the Java Repository argument as IRepository and assigns it through the managed
		/// setter, so an override of RequestRepository sees the call.
		/// </summary>
		static void n_SetRequestRepository_Lcom_solretec_core_database_repository_Repository_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Worker.DefaultWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solretec.Core.Database.Repository.IRepository? value = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.IRepository> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.RequestRepository = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The managed type is IRepository, while the Java signatures use
		/// com/solretec/core/database/repository/Repository.
		/// </summary>
		public virtual unsafe global::Com.Solretec.Core.Database.Repository.IRepository RequestRepository {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='DefaultWorker']/method[@name='getRequestRepository' and count(parameter)=0]"
			[Register ("getRequestRepository", "()Lcom/solretec/core/database/repository/Repository;", "GetGetRequestRepositoryHandler")]
			get {
				const string __id = "getRequestRepository.()Lcom/solretec/core/database/repository/Repository;";

					// Virtual Java call; the returned reference is turned into an IRepository
					// before its local reference is released.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Database.Repository.IRepository> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='DefaultWorker']/method[@name='setRequestRepository' and count(parameter)=1 and parameter[1][@type='com.solretec.core.database.repository.Repository']]"
			[Register ("setRequestRepository", "(Lcom/solretec/core/database/repository/Repository;)V", "GetSetRequestRepository_Lcom_solretec_core_database_repository_Repository_Handler")]
			set {
				const string __id = "setRequestRepository.(Lcom/solretec/core/database/repository/Repository;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Interface cast as for the other interface-typed setters.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the REST client getter callback.
		/// </summary>
		static global::System.Delegate? cb_getRestClient;
#pragma warning disable 0169
		static global::System.Delegate GetGetRestClientHandler ()
		{
			if (cb_getRestClient == null)
				cb_getRestClient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRestClient);
			return cb_getRestClient;
		}

		/// <summary>
		/// Java entry for getRestClient on a managed subclass.
		/// </summary>
		static IntPtr n_GetRestClient (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<global::Com.Solretec.Core.Worker.DefaultWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RestClient);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter callback cache for RestClient, keyed by its Java parameter type.
		/// </summary>
		static global::System.Delegate? cb_setRestClient_Lcom_solretec_core_request_RestClient_;
#pragma warning disable 0169
		static global::System.Delegate GetSetRestClient_Lcom_solretec_core_request_RestClient_Handler ()
		{
			if (cb_setRestClient_Lcom_solretec_core_request_RestClient_ == null)
				cb_setRestClient_Lcom_solretec_core_request_RestClient_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRestClient_Lcom_solretec_core_request_RestClient_);
			return cb_setRestClient_Lcom_solretec_core_request_RestClient_;
		}

		/// <summary>
		/// RestClient is a class type, so GetObject yields a RestClient peer directly with no
		/// interface wrapper.
		/// </summary>
		static void n_SetRestClient_Lcom_solretec_core_request_RestClient_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Worker.DefaultWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solretec.Core.Request.RestClient? value = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Request.RestClient> (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.RestClient = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-write binding of getRestClient and setRestClient.
		/// </summary>
		public virtual unsafe global::Com.Solretec.Core.Request.RestClient RestClient {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='DefaultWorker']/method[@name='getRestClient' and count(parameter)=0]"
			[Register ("getRestClient", "()Lcom/solretec/core/request/RestClient;", "GetGetRestClientHandler")]
			get {
				const string __id = "getRestClient.()Lcom/solretec/core/request/RestClient;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Request.RestClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='DefaultWorker']/method[@name='setRestClient' and count(parameter)=1 and parameter[1][@type='com.solretec.core.request.RestClient']]"
			[Register ("setRestClient", "(Lcom/solretec/core/request/RestClient;)V", "GetSetRestClient_Lcom_solretec_core_request_RestClient_Handler")]
			set {
				const string __id = "setRestClient.(Lcom/solretec/core/request/RestClient;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// RestClient exposes Handle itself, so no cast is needed; null still maps to
					// IntPtr.Zero.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the lock callback.
		/// </summary>
		static global::System.Delegate? cb_lock;
#pragma warning disable 0169
		static global::System.Delegate GetLockHandler ()
		{
			if (cb_lock == null)
				cb_lock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Lock);
			return cb_lock;
		}

		/// <summary>
		/// A Java lock() call on a managed subclass arrives here and runs the managed Lock, which
		/// may be overridden.
		/// </summary>
		static void n_Lock (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Worker.DefaultWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Lock ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='DefaultWorker']/method[@name='lock' and count(parameter)=0]"
		[Register ("lock", "()V", "GetLockHandler")]
		public virtual unsafe void Lock ()
		{
			// Lock, Run and Unlock share one shape: a no-argument void call with a null argument
			// array.
			const string __id = "lock.()V";

				// Virtual call, so a Java subclass's lock runs if there is one.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the onConnectionChanged callback; the trailing Z in the name marks the boolean
		/// parameter.
		/// </summary>
		static global::System.Delegate? cb_onConnectionChanged_Lcom_solretec_core_connection_ConnectionState_Z;
#pragma warning disable 0169
		static global::System.Delegate GetOnConnectionChanged_Lcom_solretec_core_connection_ConnectionState_ZHandler ()
		{
			if (cb_onConnectionChanged_Lcom_solretec_core_connection_ConnectionState_Z == null)
				cb_onConnectionChanged_Lcom_solretec_core_connection_ConnectionState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_OnConnectionChanged_Lcom_solretec_core_connection_ConnectionState_Z);
			return cb_onConnectionChanged_Lcom_solretec_core_connection_ConnectionState_Z;
		}

		/// <summary>
		/// Receives the connection state as a reference and isConnected as a primitive; only the
		/// state needs a GetObject lookup, since the bool arrives already converted.
		/// </summary>
		static void n_OnConnectionChanged_Lcom_solretec_core_connection_ConnectionState_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_connectionState, bool isConnected)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Worker.DefaultWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java state is passed on as null.
			global::Com.Solretec.Core.Connection.ConnectionState? connectionState = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Connection.ConnectionState> (native_connectionState, JniHandleOwnership.DoNotTransfer)!;
			__this.OnConnectionChanged (connectionState, isConnected);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='DefaultWorker']/method[@name='onConnectionChanged' and count(parameter)=2 and parameter[1][@type='com.solretec.core.connection.ConnectionState'] and parameter[2][@type='boolean']]"
		[Register ("onConnectionChanged", "(Lcom/solretec/core/connection/ConnectionState;Z)V", "GetOnConnectionChanged_Lcom_solretec_core_connection_ConnectionState_ZHandler")]
		public virtual unsafe void OnConnectionChanged (global::Com.Solretec.Core.Connection.ConnectionState? connectionState, bool isConnected)
		{
			// The signature holds two parameters, a ConnectionState object and Z for boolean; a
			// call with (state, true) fills slot 0 with the state's handle and slot 1 with true.
			const string __id = "onConnectionChanged.(Lcom/solretec/core/connection/ConnectionState;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((connectionState == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connectionState).Handle);
				// A bool goes straight into a JniArgumentValue, so this slot needs no handle.
				__args [1] = new JniArgumentValue (isConnected);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only connectionState needs keeping alive; the bool was copied by value.
				global::System.GC.KeepAlive (connectionState);
			}
		}

		/// <summary>
		/// Cache for the run callback.
		/// </summary>
		static global::System.Delegate? cb_run;
#pragma warning disable 0169
		static global::System.Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Routes Java run() into the managed Run so a managed override executes.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Worker.DefaultWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Run ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='DefaultWorker']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			const string __id = "run.()V";

				// Virtual Java call with no arguments; nothing is returned and nothing needs
				// keeping alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cache for the unlock callback.
		/// </summary>
		static global::System.Delegate? cb_unlock;
#pragma warning disable 0169
		static global::System.Delegate GetUnlockHandler ()
		{
			if (cb_unlock == null)
				cb_unlock = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Unlock);
			return cb_unlock;
		}

		/// <summary>
		/// Routes Java unlock() into the managed Unlock.
		/// </summary>
		static void n_Unlock (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Worker.DefaultWorker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Unlock ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='DefaultWorker']/method[@name='unlock' and count(parameter)=0]"
		[Register ("unlock", "()V", "GetUnlockHandler")]
		public virtual unsafe void Unlock ()
		{
			const string __id = "unlock.()V";

				// Mirrors Lock: a virtual no-argument call resolved through the same member table.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
