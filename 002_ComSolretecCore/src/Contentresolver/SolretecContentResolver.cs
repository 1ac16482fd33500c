/*
 * Wraps a Java class constructed from an Android Context and exposes its query method, which takes
 * a Uri, projection, selection, selection arguments and sort order and returns an ICursor. Each
 * call into Java copies the strings and string arrays into new Java objects. After the call, the
 * Java arrays are copied back into the managed arrays, so element changes made on either side are
 * seen by the other. Calls from Java into a managed override go through the cached delegate and
 * n_Query, which does the same conversion in the other direction.
 */
using System;
using Android.Content;
using Android.Database;
using Android.Net;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Contentresolver {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.core.contentresolver']/class[@name='SolretecContentResolver']"
    [Register ("com/solretec/core/contentresolver/SolretecContentResolver", DoNotGenerateAcw=true)]
    public class SolretecContentResolver : global::Java.Lang.Object {

    #pragma warning disable 0169
        /// <summary>
        /// Cached callback delegate for query; set on the first call of the handler getter below.
        /// </summary>
        static Delegate cb_query_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
    #pragma warning restore 0169
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The threshold class and type let a managed subclass's base call reach this Java class
        /// non-virtually instead of looping back into its override.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to bind this wrapper to an existing Java object under the given
        /// ownership rule.
        /// </summary>
        protected SolretecContentResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/contentresolver/SolretecContentResolver", typeof (SolretecContentResolver));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solretec.core.contentresolver']/class[@name='SolretecContentResolver']/constructor[@name='SolretecContentResolver' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe SolretecContentResolver (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Landroid/content/Context;)V";
            // Already set when Java built the object first; skipping here avoids a second Java
            // instance.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context goes to Java as a null reference.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // SetHandle takes over the new object's local reference before
                // FinishCreateInstance runs the Java constructor on it.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Holds the context wrapper until the constructor call returns.
                GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Named in Query's Register attribute; the runtime calls it when a managed subclass
        /// overrides Query.
        /// </summary>
        static Delegate GetQuery_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_query_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ == null)
                cb_query_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_Query_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_);
            return cb_query_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
        }

        static IntPtr n_Query_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_projection, IntPtr native_selection, IntPtr native_selectionArgs, IntPtr native_sortOrder)
        {
            // Arguments are converted with DoNotTransfer, so the Java caller keeps ownership of
            // every reference; the arrays become managed copies.
            global::Com.Solretec.Core.Contentresolver.SolretecContentResolver __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Contentresolver.SolretecContentResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Net.Uri? uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer)!;
            string[]? projection = (string[]?) JNIEnv.GetArray (native_projection, JniHandleOwnership.DoNotTransfer, typeof (string));
            string? selection = JNIEnv.GetString (native_selection, JniHandleOwnership.DoNotTransfer)!;
            string[]? selectionArgs = (string[]?) JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
            string? sortOrder = JNIEnv.GetString (native_sortOrder, JniHandleOwnership.DoNotTransfer)!;
            // Runs the managed virtual Query, so an override takes effect, and returns its cursor
            // as a new local reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Query (uri, projection, selection, selectionArgs, sortOrder));
            // Writes any changes the override made to the managed arrays back into the caller's
            // Java arrays; a null array has nothing to copy.
            if (projection != null)
                JNIEnv.CopyArray (projection, native_projection);
            if (selectionArgs != null)
                JNIEnv.CopyArray (selectionArgs, native_selectionArgs);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.contentresolver']/class[@name='SolretecContentResolver']/method[@name='query' and count(parameter)=5 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='java.lang.String[]'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String[]'] and parameter[5][@type='java.lang.String']]"
        [Register ("query", "(Landroid/net/Uri;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;", "GetQuery_Landroid_net_Uri_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe global::Android.Database.ICursor? Query (global::Android.Net.Uri? uri, string[]? projection, string? selection, string[]? selectionArgs, string? sortOrder)
        {
            const string __id = "query.(Landroid/net/Uri;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;";
            // Every managed string and array gets a new Java counterpart. All non-null ones are
            // released in the finally block, so none outlives this call.
            IntPtr native_projection = JNIEnv.NewArray (projection);
            IntPtr native_selection = JNIEnv.NewString (selection);
            IntPtr native_selectionArgs = JNIEnv.NewArray (selectionArgs);
            IntPtr native_sortOrder = JNIEnv.NewString (sortOrder);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                // Argument slots follow the JNI signature order: uri, projection, selection,
                // selectionArgs, sortOrder.
                __args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
                __args [1] = new JniArgumentValue (native_projection);
                __args [2] = new JniArgumentValue (native_selection);
                __args [3] = new JniArgumentValue (native_selectionArgs);
                __args [4] = new JniArgumentValue (native_sortOrder);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the returned cursor as ICursor and releases the local reference; a null
                // return yields null.
                return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Copies back elements Java may have changed before freeing the array; this runs
                // even when the call throws.
                if (projection != null) {
                    JNIEnv.CopyArray (native_projection, projection);
                    JNIEnv.DeleteLocalRef (native_projection);
                }
                JNIEnv.DeleteLocalRef (native_selection);
                if (selectionArgs != null) {
                    JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
                    JNIEnv.DeleteLocalRef (native_selectionArgs);
                }
                JNIEnv.DeleteLocalRef (native_sortOrder);
                // Keeps the uri and array objects reachable until the JNI work above is done.
                GC.KeepAlive (uri);
                GC.KeepAlive (projection);
                GC.KeepAlive (selectionArgs);
            }
        }

    }
}
