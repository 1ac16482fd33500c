/*
 * Gives .NET code one entry point to a set of Java service objects: each static method calls a
 * no-argument static Java method and wraps the returned object as the matching managed interface,
 * such as IPushApi or IPredictApi. Instance reads the Java singleton field the same way. Nothing
 * is cached in managed code, so every call crosses into Java, and any setup those Java methods
 * need is decided on the Java side. The constructor is internal, so instances only come from the
 * runtime wrapping an existing Java object.
 */
using System;
using Java.Interop;
using Android.Runtime;
namespace Com.Solretec.DI {
	[global::Android.Runtime.Register ("com/solretec/di/SolretecDependencyInjection", DoNotGenerateAcw=true)]
	public sealed class SolretecDependencyInjection : global::Java.Lang.Object {

		/// <summary>
		/// INSTANCE is the static field a Kotlin object declaration uses for its single instance;
		/// it is read again on every get rather than held here.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Solretec.DI.SolretecDependencyInjection? Instance {
			get {
				// The key is the field name followed by its JNI type signature, so a renamed or
				// retyped Java field fails at lookup.
				const string __id = "INSTANCE.Lcom/solretec/di/SolretecDependencyInjection;";

				// Returns a local JNI reference to the field's current value.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands that local reference to GetObject, which releases it
				// after binding the wrapper, so repeated reads do not pile up references; a null
				// field gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Solretec.DI.SolretecDependencyInjection> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// A static field initializer, so it is set before Instance or any static method first
		/// reads it, even though it is declared after Instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/di/SolretecDependencyInjection", typeof (SolretecDependencyInjection));

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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

		internal SolretecDependencyInjection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.di']/kotlin_class[@name='SolretecDependencyInjection']/method[@name='clientServiceApi' and count(parameter)=0]"
		[Register ("clientServiceApi", "()Lcom/solretec/clientservice/ClientServiceApi;", "")]
		public static unsafe global::Com.Solretec.Clientservice.IClientServiceApi ClientServiceApi ()
		{
			// The JNI signature ()L...; means no parameters and an object of the named Java
			// interface as the result; every accessor below follows this same three-step pattern.
			const string __id = "clientServiceApi.()Lcom/solretec/clientservice/ClientServiceApi;";
			// Yields a local reference to whatever object the Java method returns.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The local reference is handed over and released; the ! only quiets nullable analysis
			// and adds no check, so a null Java result still arrives as null.
			return global::Java.Lang.Object.GetObject<global::Com.Solretec.Clientservice.IClientServiceApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.di']/kotlin_class[@name='SolretecDependencyInjection']/method[@name='deepLinkApi' and count(parameter)=0]"
		[Register ("deepLinkApi", "()Lcom/solretec/deeplink/DeepLinkApi;", "")]
		public static unsafe global::Com.Solretec.Deeplink.IDeepLinkApi DeepLinkApi ()
		{
			// Same pattern as ClientServiceApi, with the deep-link interface as the result type.
			const string __id = "deepLinkApi.()Lcom/solretec/deeplink/DeepLinkApi;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Solretec.Deeplink.IDeepLinkApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.di']/kotlin_class[@name='SolretecDependencyInjection']/method[@name='eventServiceApi' and count(parameter)=0]"
		[Register ("eventServiceApi", "()Lcom/solretec/eventservice/EventServiceApi;", "")]
		public static unsafe global::Com.Solretec.Eventservice.IEventServiceApi EventServiceApi ()
		{
			// Calls the Java eventServiceApi method; the object it returns is wrapped as
			// IEventServiceApi, which IEventServiceApiInvoker implements for Java objects.
			const string __id = "eventServiceApi.()Lcom/solretec/eventservice/EventServiceApi;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Solretec.Eventservice.IEventServiceApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.di']/kotlin_class[@name='SolretecDependencyInjection']/method[@name='geofence' and count(parameter)=0]"
		[Register ("geofence", "()Lcom/solretec/geofence/GeofenceApi;", "")]
		public static unsafe global::Com.Solretec.Geofence.IGeofenceApi Geofence ()
		{
			// The managed method is named Geofence but the JNI signature returns GeofenceApi, so
			// the wrapper is typed as IGeofenceApi.
			const string __id = "geofence.()Lcom/solretec/geofence/GeofenceApi;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Solretec.Geofence.IGeofenceApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.di']/kotlin_class[@name='SolretecDependencyInjection']/method[@name='inApp' and count(parameter)=0]"
		[Register ("inApp", "()Lcom/solretec/inapp/InAppApi;", "")]
		public static unsafe global::Com.Solretec.Inapp.IInAppApi InApp ()
		{
			// Same lookup, call and wrap steps, keyed on the Java method name inApp.
			const string __id = "inApp.()Lcom/solretec/inapp/InAppApi;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Solretec.Inapp.IInAppApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.di']/kotlin_class[@name='SolretecDependencyInjection']/method[@name='messageInbox' and count(parameter)=0]"
		[Register ("messageInbox", "()Lcom/solretec/inbox/MessageInboxApi;", "")]
		public static unsafe global::Com.Solretec.Inbox.IMessageInboxApi MessageInbox ()
		{
			// The Java method is messageInbox while the returned type is MessageInboxApi from the
			// inbox package.
			const string __id = "messageInbox.()Lcom/solretec/inbox/MessageInboxApi;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Solretec.Inbox.IMessageInboxApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.di']/kotlin_class[@name='SolretecDependencyInjection']/method[@name='mobileEngageApi' and count(parameter)=0]"
		[Register ("mobileEngageApi", "()Lcom/solretec/mobileengage/MobileEngageApi;", "")]
		public static unsafe global::Com.Solretec.Mobileengage.IMobileEngageApi MobileEngageApi ()
		{
			// Same lookup, call and wrap steps, with the mobile-engage interface as the result.
			const string __id = "mobileEngageApi.()Lcom/solretec/mobileengage/MobileEngageApi;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.IMobileEngageApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.di']/kotlin_class[@name='SolretecDependencyInjection']/method[@name='onEventAction' and count(parameter)=0]"
		[Register ("onEventAction", "()Lcom/solretec/oneventaction/OnEventActionApi;", "")]
		public static unsafe global::Com.Solretec.Oneventaction.IOnEventActionApi OnEventAction ()
		{
			// Returns the on-event-action interface through the same static call and
			// local-reference handoff.
			const string __id = "onEventAction.()Lcom/solretec/oneventaction/OnEventActionApi;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Solretec.Oneventaction.IOnEventActionApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.di']/kotlin_class[@name='SolretecDependencyInjection']/method[@name='predict' and count(parameter)=0]"
		[Register ("predict", "()Lcom/solretec/predict/PredictApi;", "")]
		public static unsafe global::Com.Solretec.Predict.IPredictApi Predict ()
		{
			// Calls the Java predict method and wraps its result as IPredictApi.
			const string __id = "predict.()Lcom/solretec/predict/PredictApi;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.IPredictApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.di']/kotlin_class[@name='SolretecDependencyInjection']/method[@name='predictRestrictedApi' and count(parameter)=0]"
		[Register ("predictRestrictedApi", "()Lcom/solretec/predict/PredictRestrictedApi;", "")]
		public static unsafe global::Com.Solretec.Predict.IPredictRestrictedApi PredictRestrictedApi ()
		{
			// Uses a different Java method from Predict, although both interfaces sit in the
			// predict namespace, so each call resolves its own object.
			const string __id = "predictRestrictedApi.()Lcom/solretec/predict/PredictRestrictedApi;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.IPredictRestrictedApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.di']/kotlin_class[@name='SolretecDependencyInjection']/method[@name='push' and count(parameter)=0]"
		[Register ("push", "()Lcom/solretec/push/PushApi;", "")]
		public static unsafe global::Com.Solretec.Push.IPushApi Push ()
		{
			// The last accessor, following the same pattern with the push interface as the result.
			const string __id = "push.()Lcom/solretec/push/PushApi;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Solretec.Push.IPushApi> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
