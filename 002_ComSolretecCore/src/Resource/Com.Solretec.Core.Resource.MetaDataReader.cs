/*
 * Wraps a Java object whose getInt methods take an Android Context and a string key and return an
 * int; one overload also takes an int fallback. The parameterless constructor creates the Java
 * object through its no-argument constructor. Each managed GetInt turns the key into a JNI string
 * local reference, passes the context as a handle, invokes the Java method virtually and frees the
 * key afterwards. The int result comes back unchanged. The paired n_ methods and cached delegates
 * carry Java calls back into managed overrides of GetInt.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Resource {
	[global::Android.Runtime.Register ("com/solretec/core/resource/MetaDataReader", DoNotGenerateAcw=true)]
	public partial class MetaDataReader : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(Java.Interop.JniType, Type, string)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types might be removed.", Justification = "Heavily depends on reflection and custom attributes.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(Java.Interop.JniType, Type, string)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types might be removed.", Justification = "Has its own JniPeerMembersAttribute with the annotations.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/resource/MetaDataReader", typeof (MetaDataReader));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(Java.Interop.JniType, Type, string)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types might be removed.", Justification = "Heavily depends on reflection and custom attributes.")]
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

		protected MetaDataReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MetaDataReader () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// "()V" is the JNI signature of a constructor with no parameters and no return value.
			const string __id = "()V";

			// A subclass constructor may already have bound a Java object; then no second one is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// The constructor takes no arguments, so null is passed instead of an argument array.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// This instance takes over the returned local reference before FinishCreateInstance
			// runs the Java constructor on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java calls of the two-argument getInt, built on first use by the
		/// getter below.
		/// </summary>
		static Delegate? cb_getInt_Landroid_content_Context_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetInt_Landroid_content_Context_Ljava_lang_String_Handler ()
		{
			if (cb_getInt_Landroid_content_Context_Ljava_lang_String_ is null)
				cb_getInt_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_GetInt_Landroid_content_Context_Ljava_lang_String_);
			return cb_getInt_Landroid_content_Context_Ljava_lang_String_;
		}

		/// <summary>
		/// Java entry point: it wraps context and this without taking their references, copies the
		/// key into a managed string and returns the managed override's int straight to Java.
		/// </summary>
		static int n_GetInt_Landroid_content_Context_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Core.Resource.MetaDataReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the key's local reference with the Java caller, which still
			// owns it.
			var key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetInt (context!, key!);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getInt", "(Landroid/content/Context;Ljava/lang/String;)I", "GetGetInt_Landroid_content_Context_Ljava_lang_String_Handler")]
		public virtual unsafe int GetInt (global::Android.Content.Context? context, string? key)
		{
			// Created before the try so the finally can delete it whether the call returns or
			// throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_key);
				// An int result needs no conversion or reference cleanup, unlike the string
				// returned by Endpoint in RequestExpiredException.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getInt.(Landroid/content/Context;Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				// Keeps the context wrapper alive until after the call, as only its raw handle is
				// in __args.
				GC.KeepAlive (context);
			}
		}


		static Delegate? cb_getInt_Landroid_content_Context_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetGetInt_Landroid_content_Context_Ljava_lang_String_IHandler ()
		{
			if (cb_getInt_Landroid_content_Context_Ljava_lang_String_I is null)
				cb_getInt_Landroid_content_Context_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_I) n_GetInt_Landroid_content_Context_Ljava_lang_String_I);
			return cb_getInt_Landroid_content_Context_Ljava_lang_String_I;
		}

		/// <summary>
		/// defaultValue arrives as a plain JNI int and is passed on unchanged.
		/// </summary>
		static int n_GetInt_Landroid_content_Context_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_key, int defaultValue)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Core.Resource.MetaDataReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetInt (context!, key!, defaultValue);
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getInt", "(Landroid/content/Context;Ljava/lang/String;I)I", "GetGetInt_Landroid_content_Context_Ljava_lang_String_IHandler")]
		public virtual unsafe int GetInt (global::Android.Content.Context? context, string? key, int defaultValue)
		{
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_key);
				// The int fallback is passed by value, so it needs no local reference or
				// KeepAlive.
				__args [2] = new JniArgumentValue (defaultValue);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getInt.(Landroid/content/Context;Ljava/lang/String;I)I", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				GC.KeepAlive (context);
			}
		}

	}
}
