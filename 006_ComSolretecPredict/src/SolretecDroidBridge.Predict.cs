/*
 * Wraps three Java classes: one that records contact fields and tracking events, a header factory
 * built from a PredictRequestContext, and a utility class exposing only a default constructor.
 * Each public constructor creates its Java object in two steps, StartCreateInstance then
 * FinishCreateInstance, and attaches the new handle in between. LoggingPredictInternal calls its
 * Java methods through abstract dispatch and registers no handlers, so Java has no managed
 * callbacks for them. PredictHeaderFactory registers a handler for CreateBaseHeader, so a managed
 * subclass can supply the header map that Java asks for. Each type keeps its own static _members
 * table, and all of its calls are resolved against it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Predict
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.predict']/class[@name='LoggingPredictInternal']"
	[global::Android.Runtime.Register ("com/solretec/predict/LoggingPredictInternal", DoNotGenerateAcw=true)]
	public sealed class LoggingPredictInternal : global::Java.Lang.Object, global::Com.Solretec.Predict.IPredictInternal {
		/// <summary>
		/// JNI handle of the Java class, read from the member table rather than looked up again.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "Type implements IJniNameProviders for its own members.")]
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. Internal, so only this assembly and the runtime create
		/// wrappers this way.
		/// </summary>
		internal LoggingPredictInternal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solretec.predict']/class[@name='LoggingPredictInternal']/constructor[@name='LoggingPredictInternal' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Class;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "The native constructor does not depend on any managed members being linked away.")]
		public unsafe LoggingPredictInternal (global::Java.Lang.Class klass)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set only when a Java object is already attached to this wrapper.
			// Creating another one here would leave two Java objects for a single wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null klass is passed as a Java null. Otherwise the wrapper's own handle is
				// used, and KeepAlive in finally keeps the wrapper reachable until construction
				// ends.
				__args [0] = new JniArgumentValue ((klass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) klass).Handle);
				// StartCreateInstance allocates the Java object for the runtime type from GetType,
				// and SetHandle attaches it and takes over the local reference.
				// FinishCreateInstance then runs the Java constructor with the same arguments, so
				// the wrapper is already tied to the Java object while that constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Class;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Class;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (klass);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/class[@name='LoggingPredictInternal']/method[@name='clearContact' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearContact", "()V", "")]
		public unsafe void ClearContact ()
		{
			// Abstract dispatch with no argument array; "()V" means no arguments and no result.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("clearContact.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/class[@name='LoggingPredictInternal']/method[@name='setContact' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setContact", "(ILjava/lang/String;)V", "")]
		public unsafe void SetContact (int contactFieldId, string? contactFieldValue)
		{
			// The value string becomes a local reference that the finally block deletes, even when
			// the Java call throws.
			var native_contactFieldValue = global::Android.Runtime.JNIEnv.NewString (contactFieldValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (contactFieldId);
				__args [1] = new JniArgumentValue (native_contactFieldValue);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setContact.(ILjava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contactFieldValue);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/class[@name='LoggingPredictInternal']/method[@name='trackCategoryView' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("trackCategoryView", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		[return: global::System.Diagnostics.CodeAnalysis.MaybeNull]
		public unsafe string? TrackCategoryView (string? categoryPath)
		{
			var native_categoryPath = global::Android.Runtime.JNIEnv.NewString (categoryPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_categoryPath);
				// The Java result may be null, as MaybeNull marks it. TransferLocalRef lets
				// GetString release the local result reference after reading it.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("trackCategoryView.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_categoryPath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/class[@name='LoggingPredictInternal']/method[@name='trackItemView' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("trackItemView", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		[return: global::System.Diagnostics.CodeAnalysis.MaybeNull]
		public unsafe string? TrackItemView (string? itemId)
		{
			var native_itemId = global::Android.Runtime.JNIEnv.NewString (itemId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_itemId);
				// Follows the same pattern as TrackCategoryView: the argument's local reference is
				// freed in finally, and the returned Java string is converted and its reference
				// released.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("trackItemView.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_itemId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/class[@name='LoggingPredictInternal']/method[@name='trackSearchTerm' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("trackSearchTerm", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		[return: global::System.Diagnostics.CodeAnalysis.MaybeNull]
		public unsafe string? TrackSearchTerm (string? searchTerm)
		{
			var native_searchTerm = global::Android.Runtime.JNIEnv.NewString (searchTerm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_searchTerm);
				// The search term goes in as a local reference deleted in finally, and the
				// possibly null Java result comes back as a managed string.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("trackSearchTerm.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_searchTerm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/class[@name='LoggingPredictInternal']/method[@name='trackTag' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("trackTag", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe void TrackTag (string tag, global::System.Collections.Generic.IDictionary<string, string>? attributes)
		{
			// The tag and the attribute map each get a local reference before the call. Both are
			// deleted in finally, and the attributes dictionary is kept reachable until Java has
			// returned.
			var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			// Turns the managed string dictionary into a Java Map reference, matching the
			// Ljava/util/Map; slot in the signature.
			var native_attributes = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (attributes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_attributes);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("trackTag.(Ljava/lang/String;Ljava/util/Map;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attributes);
				global::System.GC.KeepAlive (attributes);
			}
		}

		/// <summary>
		/// Member table for this Java class. Every call in the type resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/predict/LoggingPredictInternal", typeof (LoggingPredictInternal));
	}
}

namespace Com.Solretec.Predict.Request
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.predict.request']/class[@name='PredictHeaderFactory']"
	[global::Android.Runtime.Register ("com/solretec/predict/request/PredictHeaderFactory", DoNotGenerateAcw=true)]
	public class PredictHeaderFactory : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the header factory's Java class, read from its member table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "Type implements IJniNameProviders for its own members.")]
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. It is protected so managed subclasses can wrap Java
		/// instances too.
		/// </summary>
		protected PredictHeaderFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solretec.predict.request']/class[@name='PredictHeaderFactory']/constructor[@name='PredictHeaderFactory' and count(parameter)=1 and parameter[1][@type='com.solretec.predict.request.PredictRequestContext']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/solretec/predict/request/PredictRequestContext;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "The native constructor does not depend on any managed members being linked away.")]
		public unsafe PredictHeaderFactory (global::Com.Solretec.Predict.Request.PredictRequestContext requestContext)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, so one wrapper never gets two
			// Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null requestContext reaches the Java constructor as a Java null. Otherwise its
				// handle is passed, and KeepAlive in finally keeps its wrapper reachable until
				// construction finishes.
				__args [0] = new JniArgumentValue ((requestContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestContext).Handle);
				// Two-step creation: allocate the Java object, attach it with SetHandle, then run
				// the constructor whose signature takes one PredictRequestContext.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/solretec/predict/request/PredictRequestContext;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/solretec/predict/request/PredictRequestContext;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (requestContext);
			}
		}

		static Delegate? cb_createBaseHeader;
#pragma warning disable 0169
		/// <summary>
		/// Creates the CreateBaseHeader callback delegate on first use and caches it. The runtime
		/// reaches it through the handler name in the Register attribute.
		/// </summary>
		static Delegate GetCreateBaseHeaderHandler ()
		{
			if (cb_createBaseHeader == null)
				cb_createBaseHeader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateBaseHeader);
			return cb_createBaseHeader;
		}

		static IntPtr n_CreateBaseHeader (IntPtr jnienv, IntPtr native__this)
		{
			// Wraps the Java receiver without taking its reference and calls the virtual
			// CreateBaseHeader, so a managed override runs. The returned dictionary becomes a new
			// local Java Map reference handed to the Java caller.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Request.PredictHeaderFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.CreateBaseHeader ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict.request']/class[@name='PredictHeaderFactory']/method[@name='createBaseHeader' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createBaseHeader", "()Ljava/util/Map;", "GetCreateBaseHeaderHandler")]
		[return: global::System.Diagnostics.CodeAnalysis.MaybeNull]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> CreateBaseHeader ()
		{
			// The Java Map result is wrapped as a JavaDictionary that takes over the local
			// reference. The ! marks the result non-null for the compiler, while MaybeNull tells
			// callers it may still be null.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createBaseHeader.()Ljava/util/Map;", this, null);
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Member table for the header factory's Java class, shared by its constructor and
		/// CreateBaseHeader.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/predict/request/PredictHeaderFactory", typeof (PredictHeaderFactory));
	}
}

namespace Com.Solretec.Predict.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.predict.util']/class[@name='CartItemUtils']"
	[global::Android.Runtime.Register ("com/solretec/predict/util/CartItemUtils", DoNotGenerateAcw=true)]
	public class CartItemUtils : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the utility class's Java class, read from its member table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "Type implements IJniNameProviders for its own members.")]
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; subclasses can use this constructor because it is
		/// protected.
		/// </summary>
		protected CartItemUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solretec.predict.util']/class[@name='CartItemUtils']/constructor[@name='CartItemUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "The native constructor does not depend on any managed members being linked away.")]
		public unsafe CartItemUtils ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" is the no-argument constructor, so no argument array is passed. The handle is
			// attached between the start and finish calls, as in the other constructors.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Member table for the utility class; the constructor and class handle both resolve
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/predict/util/CartItemUtils", typeof (CartItemUtils));
	}
}
