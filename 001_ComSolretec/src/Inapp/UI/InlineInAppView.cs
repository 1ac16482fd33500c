/*
 * Presents a Java Android view, which is a `LinearLayout` subclass, to managed code. It can be
 * built from a context plus optional attributes or width and height overrides, can hold a
 * completion listener, and can be told to load content for a view id. The class is sealed and its
 * members name no callback handlers, so every call goes to Java nonvirtually and Java never calls
 * into managed overrides. Each call keeps its managed arguments alive until Java returns, and it
 * frees any Java string it creates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Inapp.UI {
    /// <summary>
    /// No Java wrapper class is emitted for this type, because the named Java view class already
    /// exists.
    /// </summary>
    [Register ("com/solretec/inapp/ui/InlineInAppView", DoNotGenerateAcw = true)]
    public sealed class InlineInAppView : global::Android.Widget.LinearLayout {
        /// <summary>
        /// Shared cache of this view class's JNI class reference and its method and constructor
        /// IDs.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/inapp/ui/InlineInAppView", typeof (InlineInAppView));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Exposes the shared table to the runtime, which uses it for this class's JNI lookups.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java view. It is internal, so code outside this
        /// assembly cannot construct from a raw handle.
        /// </summary>
        internal InlineInAppView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe InlineInAppView (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;)V";
            // A handle is already present when Java created the view first, for example while
            // inflating a layout, and the runtime is only attaching this peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                // A null context is passed to the Java constructor as Java null.
                args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
                // `StartCreateInstance` creates the Java object, `SetHandle` binds and takes
                // ownership of the reference, and only then does `FinishCreateInstance` run the
                // Java constructor. This order lets callbacks during construction find the peer.
                var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                // Keeps the context wrapper alive until the Java constructor returns, so its
                // handle stays valid for the whole call.
                GC.KeepAlive (context);
            }
        }

        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe InlineInAppView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
                // A non-null `attrs` must derive from `Java.Lang.Object` to supply a handle;
                // otherwise the cast throws `InvalidCastException`.
                args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((Java.Lang.Object) attrs).Handle);
                var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (attrs);
            }
        }

        /// <summary>
        /// The width override is a boxed Java `Integer` rather than an `int`, so it can be left out
        /// by passing null.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Ljava/lang/Integer;)V", "")]
        public unsafe InlineInAppView (global::Android.Content.Context context, Java.Lang.Integer overrideWebViewWidthParam) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Ljava/lang/Integer;)V";
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
                // Null is passed as Java null, so the Java constructor receives no width override.
                args [1] = new JniArgumentValue (overrideWebViewWidthParam == null ? IntPtr.Zero : overrideWebViewWidthParam.Handle);
                var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (overrideWebViewWidthParam);
            }
        }

        [Register (".ctor", "(Landroid/content/Context;Ljava/lang/Integer;Ljava/lang/Integer;)V", "")]
        public unsafe InlineInAppView (global::Android.Content.Context context, Java.Lang.Integer overrideWebViewWidthParam, Java.Lang.Integer overrideWebViewHeightParam) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Ljava/lang/Integer;Ljava/lang/Integer;)V";
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [3];
                args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
                args [1] = new JniArgumentValue (overrideWebViewWidthParam == null ? IntPtr.Zero : overrideWebViewWidthParam.Handle);
                // Both overrides follow the same rule: each may be null independently, for example
                // width 300 with a null height.
                args [2] = new JniArgumentValue (overrideWebViewHeightParam == null ? IntPtr.Zero : overrideWebViewHeightParam.Handle);
                var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (overrideWebViewWidthParam);
                GC.KeepAlive (overrideWebViewHeightParam);
            }
        }

        /// <summary>
        /// Neither accessor names a handler, so Java calls to the getter or setter never reach
        /// managed code.
        /// </summary>
        public unsafe global::Com.Solretec.Core.Api.Result.ICompletionListener OnCompletionListener {
            [Register ("getOnCompletionListener", "()Lcom/solretec/core/api/result/CompletionListener;", "")]
            get {
                // Nonvirtual calls suffice here, because the class is sealed and so no managed
                // subclass can override the property.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getOnCompletionListener.()Lcom/solretec/core/api/result/CompletionListener;", this, null);
                // The wrapper takes ownership of the returned local reference. A Java null gives a
                // null listener.
                return Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.ICompletionListener> (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setOnCompletionListener", "(Lcom/solretec/core/api/result/CompletionListener;)V", "")]
            set {
                try {
                    JniArgumentValue* args = stackalloc JniArgumentValue [1];
                    // A null value clears the listener on the Java side by passing Java null. A
                    // non-null listener must derive from `Java.Lang.Object`.
                    args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setOnCompletionListener.(Lcom/solretec/core/api/result/CompletionListener;)V", this, args);
                } finally {
                    // Keeps the listener wrapper alive until the setter returns.
                    GC.KeepAlive (value);
                }
            }
        }

        [Register ("loadInApp", "(Ljava/lang/String;)V", "")]
        public unsafe void LoadInApp (string viewId)
        {
            // Copies the managed string into a new Java string held by a local reference that this
            // method owns.
            IntPtr native_viewId = JNIEnv.NewString (viewId);
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (native_viewId);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("loadInApp.(Ljava/lang/String;)V", this, args);
            } finally {
                // Deleted in `finally`, so the local reference is freed even if the Java call
                // throws. Local reference slots are limited, and a leak here would build up over
                // repeated calls.
                JNIEnv.DeleteLocalRef (native_viewId);
            }
        }
    }
}
