/*
 * Static facade over the Java SDK's entry class: accessors fetch its singleton and sub-APIs, and
 * methods forward contact, setup, event and deep-link calls. Every call goes through one shared
 * peer-members object that finds Java members by "name.signature" strings. Object arguments become
 * JNI handles in a stack-allocated array whose order matches the signature. Finally blocks release
 * the string and map local references and keep managed arguments alive. Overloads taking an
 * ICompletionListener call the separate Java overload with the listener as last argument.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Solretec.Config;
using Com.Solretec.Core.Api.Result;
using Com.Solretec.Geofence;
using Com.Solretec.Inapp;
using Com.Solretec.Inbox;
using Com.Solretec.Oneventaction;
using Com.Solretec.Predict;
using Com.Solretec.Push;
using Java.Interop;

namespace Com.Solretec
{
	/// <summary>
	/// Binds the existing Java class com/solretec/Solretec. DoNotGenerateAcw stops the build from
	/// emitting another Java class with the same name.
	/// </summary>
	[Register("com/solretec/Solretec", DoNotGenerateAcw = true)]
	public sealed class Solretec : Java.Lang.Object
	{
		/// <summary>
		/// Shared by every static and instance member below; each member string must match the Java
		/// class exactly, or the lookup fails when the call is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/solretec/Solretec", typeof(Solretec));

		[Register("INSTANCE")]
		public static Solretec Instance
		{
			get
			{
				// Reads the Java static field INSTANCE, whose type is named in the JNI descriptor
				// after the dot.
				var reference = _members.StaticFields.GetObjectValue("INSTANCE.Lcom/solretec/Solretec;");
				// TransferLocalRef hands the field read's local reference to GetObject, which
				// wraps it as a Solretec peer and takes over releasing it.
				return Java.Lang.Object.GetObject<Solretec>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists, such as the one read from INSTANCE.
		/// </summary>
		internal Solretec(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public static unsafe IConfigApi Config
		{
			[Register("getConfig", "()Lcom/solretec/config/ConfigApi;", "")]
			get
			{
				// Each read of this property calls the Java static getter again and wraps its
				// result, so a cached value is not reused between reads.
				var reference = _members.StaticMethods.InvokeObjectMethod("getConfig.()Lcom/solretec/config/ConfigApi;", null);
				return Java.Lang.Object.GetObject<IConfigApi>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe IGeofenceApi Geofence
		{
			[Register("getGeofence", "()Lcom/solretec/geofence/GeofenceApi;", "")]
			get
			{
				var reference = _members.StaticMethods.InvokeObjectMethod("getGeofence.()Lcom/solretec/geofence/GeofenceApi;", null);
				return Java.Lang.Object.GetObject<IGeofenceApi>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe IInAppApi InApp
		{
			[Register("getInApp", "()Lcom/solretec/inapp/InAppApi;", "")]
			get
			{
				var reference = _members.StaticMethods.InvokeObjectMethod("getInApp.()Lcom/solretec/inapp/InAppApi;", null);
				return Java.Lang.Object.GetObject<IInAppApi>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe IMessageInboxApi MessageInbox
		{
			[Register("getMessageInbox", "()Lcom/solretec/inbox/MessageInboxApi;", "")]
			get
			{
				var reference = _members.StaticMethods.InvokeObjectMethod("getMessageInbox.()Lcom/solretec/inbox/MessageInboxApi;", null);
				return Java.Lang.Object.GetObject<IMessageInboxApi>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe IOnEventActionApi OnEventAction
		{
			[Register("getOnEventAction", "()Lcom/solretec/oneventaction/OnEventActionApi;", "")]
			get
			{
				var reference = _members.StaticMethods.InvokeObjectMethod("getOnEventAction.()Lcom/solretec/oneventaction/OnEventActionApi;", null);
				return Java.Lang.Object.GetObject<IOnEventActionApi>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe IPredictApi Predict
		{
			[Register("getPredict", "()Lcom/solretec/predict/PredictApi;", "")]
			get
			{
				var reference = _members.StaticMethods.InvokeObjectMethod("getPredict.()Lcom/solretec/predict/PredictApi;", null);
				return Java.Lang.Object.GetObject<IPredictApi>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe IPushApi Push
		{
			[Register("getPush", "()Lcom/solretec/push/PushApi;", "")]
			get
			{
				var reference = _members.StaticMethods.InvokeObjectMethod("getPush.()Lcom/solretec/push/PushApi;", null);
				return Java.Lang.Object.GetObject<IPushApi>(reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr HandleOf(ICompletionListener completionListener)
		{
			// A null listener becomes a zero handle, which Java sees as null; any other listener
			// must derive from Java.Lang.Object, or the cast throws InvalidCastException.
			return completionListener == null ? IntPtr.Zero : ((Java.Lang.Object)completionListener).Handle;
		}

		[Register("clearContact", "()V", "")]
		public static unsafe void ClearContact()
		{
			// A null argument array suits the "()V" signature, which takes no parameters.
			_members.StaticMethods.InvokeVoidMethod("clearContact.()V", null);
		}

		[Register("clearContact", "(Lcom/solretec/core/api/result/CompletionListener;)V", "")]
		public static unsafe void ClearContact(ICompletionListener completionListener)
		{
			try
			{
				// The array lives on this method's stack frame and holds exactly one entry,
				// matching the single parameter in the signature.
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(HandleOf(completionListener));
				_members.StaticMethods.InvokeVoidMethod("clearContact.(Lcom/solretec/core/api/result/CompletionListener;)V", args);
			}
			finally
			{
				// Keeps the listener's managed peer reachable until the Java call returns, so its
				// handle stays valid during the call.
				GC.KeepAlive(completionListener);
			}
		}

		[Register("setAuthenticatedContact", "(ILjava/lang/String;)V", "")]
		public static unsafe void SetAuthenticatedContact(int contactFieldId, string openIdToken)
		{
			// Creates a Java string as a local reference, which must be deleted after the call.
			IntPtr nativeToken = JNIEnv.NewString(openIdToken);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				// Argument order follows the signature "(ILjava/lang/String;)V": the int field id
				// first, then the token string.
				args[0] = new JniArgumentValue(contactFieldId);
				args[1] = new JniArgumentValue(nativeToken);
				_members.StaticMethods.InvokeVoidMethod("setAuthenticatedContact.(ILjava/lang/String;)V", args);
			}
			finally
			{
				// Deletes the string's local reference even if the call throws, so repeated calls
				// do not build up JNI local references.
				JNIEnv.DeleteLocalRef(nativeToken);
			}
		}

		[Register("setAuthenticatedContact", "(ILjava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V", "")]
		public static unsafe void SetAuthenticatedContact(int contactFieldId, string openIdToken, ICompletionListener completionListener)
		{
			IntPtr nativeToken = JNIEnv.NewString(openIdToken);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(contactFieldId);
				args[1] = new JniArgumentValue(nativeToken);
				// The listener comes last, as the third parameter in this overload's signature.
				args[2] = new JniArgumentValue(HandleOf(completionListener));
				_members.StaticMethods.InvokeVoidMethod("setAuthenticatedContact.(ILjava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeToken);
				// The string reference is deleted and the listener kept alive only after the Java
				// call has returned.
				GC.KeepAlive(completionListener);
			}
		}

		[Register("setContact", "(ILjava/lang/String;)V", "")]
		public static unsafe void SetContact(int contactFieldId, string contactFieldValue)
		{
			IntPtr nativeValue = JNIEnv.NewString(contactFieldValue);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				// Same argument layout as SetAuthenticatedContact: the int field id comes before
				// the value string.
				args[0] = new JniArgumentValue(contactFieldId);
				args[1] = new JniArgumentValue(nativeValue);
				_members.StaticMethods.InvokeVoidMethod("setContact.(ILjava/lang/String;)V", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeValue);
			}
		}

		[Register("setContact", "(ILjava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V", "")]
		public static unsafe void SetContact(int contactFieldId, string contactFieldValue, ICompletionListener completionListener)
		{
			IntPtr nativeValue = JNIEnv.NewString(contactFieldValue);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(contactFieldId);
				args[1] = new JniArgumentValue(nativeValue);
				args[2] = new JniArgumentValue(HandleOf(completionListener));
				_members.StaticMethods.InvokeVoidMethod("setContact.(ILjava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeValue);
				GC.KeepAlive(completionListener);
			}
		}

		[Register("setup", "(Lcom/solretec/config/SolretecConfig;)V", "")]
		public static unsafe void Setup(SolretecConfig solretecConfig)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A null config is passed to Java as null, not rejected here.
				args[0] = new JniArgumentValue(solretecConfig == null ? IntPtr.Zero : solretecConfig.Handle);
				_members.StaticMethods.InvokeVoidMethod("setup.(Lcom/solretec/config/SolretecConfig;)V", args);
			}
			finally
			{
				// Keeps the config's peer reachable until setup returns, so its handle is not
				// released during the call.
				GC.KeepAlive(solretecConfig);
			}
		}

		[Register("trackCustomEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public static unsafe void TrackCustomEvent(string eventName, IDictionary<string, string> eventAttributes)
		{
			IntPtr nativeName = JNIEnv.NewString(eventName);
			// Converts the dictionary into a local reference to a java.util.Map; that reference is
			// deleted alongside the name in the finally block.
			IntPtr nativeAttributes = JavaDictionary<string, string>.ToLocalJniHandle(eventAttributes);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(nativeName);
				args[1] = new JniArgumentValue(nativeAttributes);
				_members.StaticMethods.InvokeVoidMethod("trackCustomEvent.(Ljava/lang/String;Ljava/util/Map;)V", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeName);
				JNIEnv.DeleteLocalRef(nativeAttributes);
				// Both local references are deleted first; the dictionary is then kept alive until
				// after the Java call has used its converted handle.
				GC.KeepAlive(eventAttributes);
			}
		}

		[Register("trackCustomEvent", "(Ljava/lang/String;Ljava/util/Map;Lcom/solretec/core/api/result/CompletionListener;)V", "")]
		public static unsafe void TrackCustomEvent(string eventName, IDictionary<string, string> eventAttributes, ICompletionListener completionListener)
		{
			IntPtr nativeName = JNIEnv.NewString(eventName);
			IntPtr nativeAttributes = JavaDictionary<string, string>.ToLocalJniHandle(eventAttributes);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(nativeName);
				args[1] = new JniArgumentValue(nativeAttributes);
				args[2] = new JniArgumentValue(HandleOf(completionListener));
				_members.StaticMethods.InvokeVoidMethod("trackCustomEvent.(Ljava/lang/String;Ljava/util/Map;Lcom/solretec/core/api/result/CompletionListener;)V", args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(nativeName);
				JNIEnv.DeleteLocalRef(nativeAttributes);
				GC.KeepAlive(eventAttributes);
				GC.KeepAlive(completionListener);
			}
		}

		[Register("trackDeepLink", "(Landroid/app/Activity;Landroid/content/Intent;)V", "")]
		public static unsafe void TrackDeepLink(global::Android.App.Activity activity, Intent intent)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				// A null activity or intent becomes a zero handle, which Java receives as null.
				args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
				args[1] = new JniArgumentValue(intent == null ? IntPtr.Zero : intent.Handle);
				_members.StaticMethods.InvokeVoidMethod("trackDeepLink.(Landroid/app/Activity;Landroid/content/Intent;)V", args);
			}
			finally
			{
				// Both peers are kept reachable until the Java call returns, so neither handle is
				// released while Java reads it.
				GC.KeepAlive(activity);
				GC.KeepAlive(intent);
			}
		}

		[Register("trackDeepLink", "(Landroid/app/Activity;Landroid/content/Intent;Lcom/solretec/core/api/result/CompletionListener;)V", "")]
		public static unsafe void TrackDeepLink(global::Android.App.Activity activity, Intent intent, ICompletionListener completionListener)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
				args[1] = new JniArgumentValue(intent == null ? IntPtr.Zero : intent.Handle);
				// The listener goes third, after the activity and intent, matching this overload's
				// signature.
				args[2] = new JniArgumentValue(HandleOf(completionListener));
				_members.StaticMethods.InvokeVoidMethod("trackDeepLink.(Landroid/app/Activity;Landroid/content/Intent;Lcom/solretec/core/api/result/CompletionListener;)V", args);
			}
			finally
			{
				GC.KeepAlive(activity);
				GC.KeepAlive(intent);
				// The listener is kept alive last, with the activity and intent, after the Java
				// call has finished.
				GC.KeepAlive(completionListener);
			}
		}
	}
}
