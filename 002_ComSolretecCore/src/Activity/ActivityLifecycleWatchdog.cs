/*
 * Wraps a Java class that implements Android's activity lifecycle callbacks, and links both
 * directions of each call. A managed call to a callback packs its arguments into a stack array of
 * JNI values. It then invokes the Java method through _members. When Java calls the callback, the
 * matching static n_ method is reached through the handler that the Register attribute names. That
 * method turns the raw handles back into managed objects and calls the virtual C# method, so a
 * managed subclass override receives Java's calls. The constructor passes an
 * ActivityLifecycleActionRegistry to Java, and the ActivityLifecycleActionRegistry property reads
 * that registry back from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Activity {
    /// <summary>
    /// With DoNotGenerateAcw set, the class maps onto the existing Java class and gets no new Java
    /// wrapper class of its own.
    /// </summary>
    [Register("com/solretec/core/activity/ActivityLifecycleWatchdog", DoNotGenerateAcw = true)]
    public class ActivityLifecycleWatchdog : Java.Lang.Object, Android.App.Application.IActivityLifecycleCallbacks {
        /// <summary>
        /// The single static table that every constructor, getter and callback invocation in this
        /// class goes through.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/solretec/core/activity/ActivityLifecycleWatchdog", typeof(ActivityLifecycleWatchdog));

        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public override JniPeerMembers JniPeerMembers => _members;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override Type ThresholdType => _members.ManagedPeerType;
        /// <summary>
        /// Wraps an existing Java reference. It is protected so that subclasses can chain to it.
        /// </summary>
        protected ActivityLifecycleWatchdog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// The JNI descriptor in this attribute must match the Java constructor that takes the
        /// registry.
        /// </summary>
        [Register(".ctor", "(Lcom/solretec/core/activity/ActivityLifecycleActionRegistry;)V", "")]
        public unsafe ActivityLifecycleWatchdog(ActivityLifecycleActionRegistry activityLifecycleActionRegistry) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            // A nonzero handle means a Java object is already bound. Returning here avoids
            // creating a second one.
            if (Handle != IntPtr.Zero) return;
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null registry is sent as IntPtr.Zero, which Java receives as null.
                args[0] = new JniArgumentValue((object?)activityLifecycleActionRegistry == null ? IntPtr.Zero : activityLifecycleActionRegistry.Handle);
                var o = _members.InstanceMethods.StartCreateInstance("(Lcom/solretec/core/activity/ActivityLifecycleActionRegistry;)V", GetType(), args);
                SetHandle(o.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs after SetHandle so that the Java construction completes against a peer that
                // already holds its handle.
                _members.InstanceMethods.FinishCreateInstance("(Lcom/solretec/core/activity/ActivityLifecycleActionRegistry;)V", this, args);
            } finally { GC.KeepAlive(activityLifecycleActionRegistry); }
        }

        /// <summary>
        /// Cached in a static field so the same delegate is reused and stays reachable for as long
        /// as Java may call through it.
        /// </summary>
        static Delegate? cb_getActivityLifecycleActionRegistry;
        static Delegate GetGetActivityLifecycleActionRegistryHandler() {
            // Creates the delegate only the first time it is requested. Later calls return the
            // cached instance.
            cb_getActivityLifecycleActionRegistry ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetActivityLifecycleActionRegistry));
            return cb_getActivityLifecycleActionRegistry;
        }
        static IntPtr n_GetActivityLifecycleActionRegistry(IntPtr jnienv, IntPtr native__this) {
            // Reads the property virtually, so a managed override supplies the value. The result
            // is returned to Java as a new local JNI reference.
            return JNIEnv.ToLocalJniHandle(GetObject<ActivityLifecycleWatchdog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ActivityLifecycleActionRegistry);
        }
        /// <summary>
        /// Calls the Java getter and wraps the local reference it returns, taking ownership of it.
        /// If Java returns null, the property is null.
        /// </summary>
        public virtual unsafe ActivityLifecycleActionRegistry? ActivityLifecycleActionRegistry {
            [Register("getActivityLifecycleActionRegistry", "()Lcom/solretec/core/activity/ActivityLifecycleActionRegistry;", "GetGetActivityLifecycleActionRegistryHandler")]
            get => GetObject<ActivityLifecycleActionRegistry>(_members.InstanceMethods.InvokeVirtualObjectMethod("getActivityLifecycleActionRegistry.()Lcom/solretec/core/activity/ActivityLifecycleActionRegistry;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same caching as above. The PPLL_V marshal type fits a callback that receives the
        /// environment, the receiver and two object arguments, and returns nothing.
        /// </summary>
        static Delegate? cb_onActivityCreated;
        static Delegate GetOnActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_Handler() {
            cb_onActivityCreated ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_OnActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_));
            return cb_onActivityCreated;
        }
        /// <summary>
        /// Entry point when Java calls onActivityCreated. DoNotTransfer is used because the Java
        /// caller keeps ownership of every handle passed in.
        /// </summary>
        static void n_OnActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_savedInstanceState) {
            var __this = GetObject<ActivityLifecycleWatchdog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var activity = GetObject<Android.App.Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
            // savedInstanceState may arrive as a zero handle. Android passes null when there is no
            // saved state, and the `!` on the next line only silences the nullability warning, so
            // null passes through.
            var savedInstanceState = GetObject<Android.OS.Bundle>(native_savedInstanceState, JniHandleOwnership.DoNotTransfer);
            __this.OnActivityCreated(activity!, savedInstanceState!);
        }
        /// <summary>
        /// nameof keeps the handler name in this attribute in step with the method it names if that
        /// method is renamed.
        /// </summary>
        [Register("onActivityCreated", "(Landroid/app/Activity;Landroid/os/Bundle;)V", nameof(GetOnActivityCreated_Landroid_app_Activity_Landroid_os_Bundle_Handler))]
        public virtual unsafe void OnActivityCreated(Android.App.Activity activity, Android.OS.Bundle savedInstanceState) {
            try {
                // Stack allocation sized to the two parameters, so a call needs no heap array.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue((object?)activity == null ? IntPtr.Zero : ((Java.Lang.Object)activity).Handle);
                args[1] = new JniArgumentValue((object?)savedInstanceState == null ? IntPtr.Zero : ((Java.Lang.Object)savedInstanceState).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onActivityCreated.(Landroid/app/Activity;Landroid/os/Bundle;)V", this, args);
            } finally {
                // Only raw handles were passed to Java. These calls keep the managed wrappers
                // alive until the call returns, so they cannot be collected while Java still uses
                // the handles.
                GC.KeepAlive(activity);
                GC.KeepAlive(savedInstanceState);
            }
        }

        /// <summary>
        /// PPL_V fits a callback that receives the environment, the receiver and one object
        /// argument, and returns nothing.
        /// </summary>
        static Delegate? cb_onActivityDestroyed;
        static Delegate GetOnActivityDestroyed_Landroid_app_Activity_Handler() {
            cb_onActivityDestroyed ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnActivityDestroyed_Landroid_app_Activity_));
            return cb_onActivityDestroyed;
        }
        /// <summary>
        /// Java invokes this when it calls onActivityDestroyed. The receiver and the activity are
        /// looked up without taking ownership.
        /// </summary>
        static void n_OnActivityDestroyed_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity) {
            var __this = GetObject<ActivityLifecycleWatchdog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var activity = GetObject<Android.App.Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
            __this.OnActivityDestroyed(activity!);
        }
        [Register("onActivityDestroyed", "(Landroid/app/Activity;)V", nameof(GetOnActivityDestroyed_Landroid_app_Activity_Handler))]
        public virtual unsafe void OnActivityDestroyed(Android.App.Activity activity) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue((object?)activity == null ? IntPtr.Zero : ((Java.Lang.Object)activity).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onActivityDestroyed.(Landroid/app/Activity;)V", this, args);
            } finally { GC.KeepAlive(activity); }
        }

        /// <summary>
        /// Delegate cache for onActivityPaused, filled the first time the handler is requested.
        /// </summary>
        static Delegate? cb_onActivityPaused;
        static Delegate GetOnActivityPaused_Landroid_app_Activity_Handler() {
            cb_onActivityPaused ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnActivityPaused_Landroid_app_Activity_));
            return cb_onActivityPaused;
        }
        /// <summary>
        /// Converts the handles from Java and forwards them to the virtual OnActivityPaused, so
        /// overrides run.
        /// </summary>
        static void n_OnActivityPaused_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity) {
            var __this = GetObject<ActivityLifecycleWatchdog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var activity = GetObject<Android.App.Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
            __this.OnActivityPaused(activity!);
        }
        [Register("onActivityPaused", "(Landroid/app/Activity;)V", nameof(GetOnActivityPaused_Landroid_app_Activity_Handler))]
        public virtual unsafe void OnActivityPaused(Android.App.Activity activity) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue((object?)activity == null ? IntPtr.Zero : ((Java.Lang.Object)activity).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onActivityPaused.(Landroid/app/Activity;)V", this, args);
            } finally { GC.KeepAlive(activity); }
        }

        /// <summary>
        /// Delegate cache for onActivityResumed, built the same way as the others.
        /// </summary>
        static Delegate? cb_onActivityResumed;
        static Delegate GetOnActivityResumed_Landroid_app_Activity_Handler() {
            cb_onActivityResumed ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnActivityResumed_Landroid_app_Activity_));
            return cb_onActivityResumed;
        }
        /// <summary>
        /// Converts the Java arguments and dispatches to OnActivityResumed, which subclasses can
        /// override.
        /// </summary>
        static void n_OnActivityResumed_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity) {
            var __this = GetObject<ActivityLifecycleWatchdog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var activity = GetObject<Android.App.Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
            __this.OnActivityResumed(activity!);
        }
        [Register("onActivityResumed", "(Landroid/app/Activity;)V", nameof(GetOnActivityResumed_Landroid_app_Activity_Handler))]
        public virtual unsafe void OnActivityResumed(Android.App.Activity activity) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue((object?)activity == null ? IntPtr.Zero : ((Java.Lang.Object)activity).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onActivityResumed.(Landroid/app/Activity;)V", this, args);
            } finally { GC.KeepAlive(activity); }
        }

        /// <summary>
        /// Delegate cache for onActivitySaveInstanceState, which takes two arguments like
        /// onActivityCreated.
        /// </summary>
        static Delegate? cb_onActivitySaveInstanceState;
        static Delegate GetOnActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_Handler() {
            cb_onActivitySaveInstanceState ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_OnActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_));
            return cb_onActivitySaveInstanceState;
        }
        /// <summary>
        /// outState is wrapped without taking ownership, because the Java caller keeps the Bundle.
        /// </summary>
        static void n_OnActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_outState) {
            var __this = GetObject<ActivityLifecycleWatchdog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var activity = GetObject<Android.App.Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
            var outState = GetObject<Android.OS.Bundle>(native_outState, JniHandleOwnership.DoNotTransfer);
            __this.OnActivitySaveInstanceState(activity!, outState!);
        }
        [Register("onActivitySaveInstanceState", "(Landroid/app/Activity;Landroid/os/Bundle;)V", nameof(GetOnActivitySaveInstanceState_Landroid_app_Activity_Landroid_os_Bundle_Handler))]
        public virtual unsafe void OnActivitySaveInstanceState(Android.App.Activity activity, Android.OS.Bundle outState) {
            try {
                // Two slots, one for the activity and one for the outState bundle. Each null
                // argument becomes a zero handle.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue((object?)activity == null ? IntPtr.Zero : ((Java.Lang.Object)activity).Handle);
                args[1] = new JniArgumentValue((object?)outState == null ? IntPtr.Zero : ((Java.Lang.Object)outState).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onActivitySaveInstanceState.(Landroid/app/Activity;Landroid/os/Bundle;)V", this, args);
            } finally {
                // Both wrappers are kept alive, because Java reads both handles during the call.
                GC.KeepAlive(activity);
                GC.KeepAlive(outState);
            }
        }

        /// <summary>
        /// Delegate cache for onActivityStarted.
        /// </summary>
        static Delegate? cb_onActivityStarted;
        static Delegate GetOnActivityStarted_Landroid_app_Activity_Handler() {
            cb_onActivityStarted ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnActivityStarted_Landroid_app_Activity_));
            return cb_onActivityStarted;
        }
        /// <summary>
        /// Converts the handles and calls the virtual OnActivityStarted.
        /// </summary>
        static void n_OnActivityStarted_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity) {
            var __this = GetObject<ActivityLifecycleWatchdog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var activity = GetObject<Android.App.Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
            __this.OnActivityStarted(activity!);
        }
        [Register("onActivityStarted", "(Landroid/app/Activity;)V", nameof(GetOnActivityStarted_Landroid_app_Activity_Handler))]
        public virtual unsafe void OnActivityStarted(Android.App.Activity activity) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue((object?)activity == null ? IntPtr.Zero : ((Java.Lang.Object)activity).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onActivityStarted.(Landroid/app/Activity;)V", this, args);
            } finally { GC.KeepAlive(activity); }
        }

        /// <summary>
        /// Delegate cache for onActivityStopped, the last callback wired in this class.
        /// </summary>
        static Delegate? cb_onActivityStopped;
        static Delegate GetOnActivityStopped_Landroid_app_Activity_Handler() {
            cb_onActivityStopped ??= JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnActivityStopped_Landroid_app_Activity_));
            return cb_onActivityStopped;
        }
        /// <summary>
        /// Converts the handles and calls the virtual OnActivityStopped, so an override handles the
        /// stop.
        /// </summary>
        static void n_OnActivityStopped_Landroid_app_Activity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity) {
            var __this = GetObject<ActivityLifecycleWatchdog>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var activity = GetObject<Android.App.Activity>(native_activity, JniHandleOwnership.DoNotTransfer);
            __this.OnActivityStopped(activity!);
        }
        [Register("onActivityStopped", "(Landroid/app/Activity;)V", nameof(GetOnActivityStopped_Landroid_app_Activity_Handler))]
        public virtual unsafe void OnActivityStopped(Android.App.Activity activity) {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue((object?)activity == null ? IntPtr.Zero : ((Java.Lang.Object)activity).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onActivityStopped.(Landroid/app/Activity;)V", this, args);
            } finally { GC.KeepAlive(activity); }
        }
    }
}
