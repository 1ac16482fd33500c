/*
 * Lets managed code call a Java object that implements com.solretec.predict.PredictApi, and lets
 * Java call into a managed implementation of IPredictApi. On the way out, each interface method
 * looks up its JNI method ID against the wrapped object's own class, turns strings, lists and maps
 * into local JNI references, invokes the void Java method, then deletes the references it created.
 * On the way in, each Get…Handler builds one static delegate over an n_ method, which rebuilds
 * managed objects from raw handles without taking ownership and forwards the call. The constructor
 * must store the class reference before any method lookup can work, and Dispose releases it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Predict {

// Metadata.xml XPath interface reference: path="/api/package[@name='com.solretec.predict']/interface[@name='PredictApi']"
[global::Android.Runtime.Register ("com/solretec/predict/PredictApi", DoNotGenerateAcw=true)]
internal class IPredictApiInvoker : global::Java.Lang.Object, global::Com.Solretec.Predict.IPredictApi {
	/// <summary>
	/// Wraps a Java object that implements com.solretec.predict.PredictApi so managed code can call
	/// it through IPredictApi. These peer members are keyed to the interface name, not to the class
	/// of any wrapped object, and one static instance serves every invoker.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/predict/PredictApi", typeof (IPredictApiInvoker));

	/// <summary>
	/// Handle of the JNI class for the PredictApi interface itself, taken from the shared peer
	/// members. Validate uses it in an instance-of test, so any class implementing the interface
	/// passes, not only one exact class.
	/// </summary>
	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Hands the base Java.Lang.Object the shared peer members, so member lookups made through the
	/// base class resolve against the PredictApi interface for every invoker instance.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports the wrapped object's runtime class, the global reference the constructor stores,
	/// rather than the interface class. After Dispose this becomes IntPtr.Zero, because Dispose
	/// clears class_ref before calling the base.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// The managed type recorded in the shared peer members, here IPredictApiInvoker, reported to
	/// the base class alongside ThresholdClass.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Global reference to the concrete Java class of the wrapped object, owned by this instance.
	/// Every GetMethodID call below resolves against it. A global rather than local reference is
	/// needed because the lookups happen in later calls, long after the constructor's JNI frame. It
	/// stays non-zero from construction until Dispose.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Gets the managed IPredictApi for a raw handle through Java.Lang.Object.GetObject. The
	/// transfer value tells that call whether it takes over the caller's reference or only borrows
	/// it. The result is nullable, so callers must handle a null return.
	/// </summary>
	public static new global::Com.Solretec.Predict.IPredictApi? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.IPredictApi> (handle, transfer);
	}

	/// <summary>
	/// Runs as the argument to the base constructor, so the type check happens before the base
	/// class takes the handle under the given ownership. It returns the handle unchanged when the
	/// check passes and throws when it fails.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		// For example, a handle to a java.lang.String fails the instance-of test and throws
		// InvalidCastException with the message "Unable to convert instance of type
		// 'java/lang/String' to type 'com.solretec.predict.PredictApi'.", where the first name
		// comes from GetClassNameFromInstance.
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solretec.predict.PredictApi"));
		return handle;
	}

	/// <summary>
	/// Releases the global class reference this instance owns, then lets the base dispose the
	/// wrapped object's handle. The order keeps class_ref from outliving the instance.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		// The guard makes a second Dispose call harmless, because the field is already zero after
		// the first one and DeleteGlobalRef is not reached again.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		// Cleared even when nothing was deleted, so ThresholdClass and any later check both see
		// IntPtr.Zero from here on.
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// The base constructor receives the handle only after Validate accepts it. By the time this
	/// body runs, the Handle property is the wrapped PredictApi object, and the body's only task is
	/// to capture that object's class.
	/// </summary>
	public IPredictApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass returns a local reference that is valid only in the current JNI frame, so
		// it cannot be kept as is.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		// Promoting the class to a global reference lets it survive across later calls and
		// threads. This instance owns it until Dispose deletes it.
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		// The local reference is freed at once, since the global reference now keeps the class
		// alive. Without this, each new invoker would hold an extra local slot until the frame
		// ends.
		JNIEnv.DeleteLocalRef (local_ref);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/interface[@name='PredictApi']/method[@name='trackCategoryView' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("trackCategoryView", "(Ljava/lang/String;)V", "GetTrackCategoryView_Ljava_lang_String_Handler")]
	public unsafe void TrackCategoryView (string? categoryPath)
	{
		// The method ID is looked up on the first call and cached in an instance field,
		// IntPtr.Zero meaning not yet resolved. The descriptor "(Ljava/lang/String;)V" reads as
		// one java.lang.String argument and a void return, and it must match the Java method
		// exactly or the lookup fails.
		if (id_trackCategoryView_Ljava_lang_String_ == IntPtr.Zero)
			id_trackCategoryView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "trackCategoryView", "(Ljava/lang/String;)V");
		// Creates a Java string holding categoryPath as a local reference. This method owns it and
		// must delete it after the call.
		IntPtr native_categoryPath = JNIEnv.NewString (categoryPath);
		// Argument block on the stack with one slot per Java parameter, filled in the order of the
		// descriptor. It lives only until this method returns, which is long enough because
		// CallVoidMethod completes synchronously.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_categoryPath);
		// Invokes trackCategoryView on the wrapped Java object through the cached ID. The
		// descriptor's V means the Java method returns nothing, so nothing comes back here.
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_trackCategoryView_Ljava_lang_String_, __args);
		// Frees the local string reference once the Java call has returned. Until then the Java
		// method may still be reading it.
		JNIEnv.DeleteLocalRef (native_categoryPath);
	}
#pragma warning disable 0169
	/// <summary>
	/// Holds the delegate that Java calls for trackCategoryView. It is static and filled once, so
	/// every managed implementation shares one delegate, and the field keeps it reachable for as
	/// long as the native side may use it.
	/// </summary>
	static Delegate? cb_trackCategoryView_Ljava_lang_String_;
#pragma warning restore 0169

	/// <summary>
	/// Named as the third argument of the Register attribute on TrackCategoryView, so the runtime
	/// can ask it for the entry point when Java invokes trackCategoryView on an object backed by
	/// managed code. Only the first call builds the delegate.
	/// </summary>
	static Delegate GetTrackCategoryView_Ljava_lang_String_Handler ()
	{
		// JNINativeWrapper.CreateDelegate wraps n_TrackCategoryView in a delegate of type
		// _JniMarshal_PPL_V. Its letters line up with the wrapped method's parameters: IntPtr
		// jnienv, IntPtr this, then one L for the string reference, with V for void.
		if (cb_trackCategoryView_Ljava_lang_String_ == null)
			cb_trackCategoryView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackCategoryView_Ljava_lang_String_);
		return cb_trackCategoryView_Ljava_lang_String_;
	}

	/// <summary>
	/// Entry point for Java-to-managed calls. It receives the JNI environment, the Java this, and
	/// the Java string argument as raw handles, rebuilds managed values from them, and forwards to
	/// the managed TrackCategoryView.
	/// </summary>
	static void n_TrackCategoryView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_categoryPath)
	{
		// DoNotTransfer borrows the handle, because Java still owns the references passed into a
		// native call. The null-forgiving operator assumes Java never dispatches here without a
		// live receiver.
		global::Com.Solretec.Predict.IPredictApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.IPredictApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java string into a managed string without taking ownership of the handle. A
		// null Java reference yields a null string, as the nullable type allows.
		string? categoryPath = JNIEnv.GetString (native_categoryPath, JniHandleOwnership.DoNotTransfer);
		__this.TrackCategoryView (categoryPath);
	}

	/// <summary>
	/// An instance field rather than a static, because the ID is resolved against this instance's
	/// class_ref and two invokers may wrap different Java classes.
	/// </summary>
	IntPtr id_trackCategoryView_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/interface[@name='PredictApi']/method[@name='recommendProducts' and count(parameter)=3 and parameter[1][@type='com.solretec.predict.api.model.Logic'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.solretec.core.api.result.ResultListener']]"
	[Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Ljava/lang/String;Lcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_Handler")]
	public unsafe void RecommendProducts (global::Com.Solretec.Predict.Api.Model.ILogic? logic, string? availabilityZone, global::Com.Solretec.Core.Api.Result.IResultListener? resultListener)
	{
		// This overload's descriptor lists a Logic, a java.lang.String and a ResultListener, then
		// V for void. Each recommendProducts overload keeps its own ID field and descriptor,
		// because JNI picks among same-named overloads only by the exact descriptor.
		if (id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_ == IntPtr.Zero)
			id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_ = JNIEnv.GetMethodID (class_ref, "recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Ljava/lang/String;Lcom/solretec/core/api/result/ResultListener;)V");
		// Only the availabilityZone string is created here. logic and resultListener already have
		// Java peers whose handles are passed directly.
		IntPtr native_availabilityZone = JNIEnv.NewString (availabilityZone);
		JValue* __args = stackalloc JValue [3];
		// A null logic becomes IntPtr.Zero, which Java receives as null. Otherwise the existing
		// handle of its Java peer is passed, which this method does not own and so never deletes.
		__args [0] = new JValue (logic == null ? IntPtr.Zero : ((global::Java.Lang.Object) logic).Handle);
		__args [1] = new JValue (native_availabilityZone);
		__args [2] = new JValue (resultListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) resultListener).Handle);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_, __args);
		JNIEnv.DeleteLocalRef (native_availabilityZone);
	}
#pragma warning disable 0169
	/// <summary>
	/// One shared delegate for the three-argument (Logic, String, ResultListener) overload, created
	/// the first time its handler is asked for.
	/// </summary>
	static Delegate? cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_;
#pragma warning restore 0169

	static Delegate GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_Handler ()
	{
		// _JniMarshal_PPLLL_V lines up with the n_ method's parameters: two IntPtrs for the
		// environment and this, then three references for logic, availabilityZone and
		// resultListener.
		if (cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_ == null)
			cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_);
		return cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_;
	}

	/// <summary>
	/// Rebuilds a managed ILogic, string and IResultListener from the borrowed handles, then calls
	/// the matching managed overload. Any of the three may arrive as null when Java passed null.
	/// </summary>
	static void n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logic, IntPtr native_availabilityZone, IntPtr native_resultListener)
	{
		global::Com.Solretec.Predict.IPredictApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.IPredictApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// GetObject with DoNotTransfer finds or creates a managed wrapper for the Java Logic
		// without taking the caller's reference. A zero handle gives null.
		global::Com.Solretec.Predict.Api.Model.ILogic? logic = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Api.Model.ILogic> (native_logic, JniHandleOwnership.DoNotTransfer);
		string? availabilityZone = JNIEnv.GetString (native_availabilityZone, JniHandleOwnership.DoNotTransfer);
		global::Com.Solretec.Core.Api.Result.IResultListener? resultListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.IResultListener> (native_resultListener, JniHandleOwnership.DoNotTransfer);
		__this.RecommendProducts (logic, availabilityZone, resultListener);
	}

	/// <summary>
	/// Per-instance cache for the three-argument overload's method ID, kept separate from the other
	/// recommendProducts IDs.
	/// </summary>
	IntPtr id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/interface[@name='PredictApi']/method[@name='recommendProducts' and count(parameter)=2 and parameter[1][@type='com.solretec.predict.api.model.Logic'] and parameter[2][@type='com.solretec.core.api.result.ResultListener']]"
	[Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Lcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_Handler")]
	public unsafe void RecommendProducts (global::Com.Solretec.Predict.Api.Model.ILogic? logic, global::Com.Solretec.Core.Api.Result.IResultListener? resultListener)
	{
		// The two-argument overload has no string or collection to create, so no local references
		// exist and nothing is deleted after the call.
		if (id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_ == IntPtr.Zero)
			id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_ = JNIEnv.GetMethodID (class_ref, "recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Lcom/solretec/core/api/result/ResultListener;)V");
		// Two slots match the descriptor's two object parameters, Logic then ResultListener.
		// Swapping them would send a listener handle where Java expects a Logic.
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (logic == null ? IntPtr.Zero : ((global::Java.Lang.Object) logic).Handle);
		__args [1] = new JValue (resultListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) resultListener).Handle);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// Static delegate slot for the (Logic, ResultListener) overload.
	/// </summary>
	static Delegate? cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_;
#pragma warning restore 0169

	static Delegate GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_Handler ()
	{
		// _JniMarshal_PPLL_V gives two object references after the environment and this, matching
		// n_RecommendProducts' logic and resultListener handles.
		if (cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_ == null)
			cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_);
		return cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_;
	}

	/// <summary>
	/// Forwards a Java call of the two-argument overload to the managed implementation after
	/// wrapping both borrowed handles.
	/// </summary>
	static void n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logic, IntPtr native_resultListener)
	{
		global::Com.Solretec.Predict.IPredictApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.IPredictApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Solretec.Predict.Api.Model.ILogic? logic = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Api.Model.ILogic> (native_logic, JniHandleOwnership.DoNotTransfer);
		global::Com.Solretec.Core.Api.Result.IResultListener? resultListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.IResultListener> (native_resultListener, JniHandleOwnership.DoNotTransfer);
		__this.RecommendProducts (logic, resultListener);
	}

	/// <summary>
	/// Cached method ID for the (Logic, ResultListener) overload, zero until the first call through
	/// this invoker.
	/// </summary>
	IntPtr id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/interface[@name='PredictApi']/method[@name='recommendProducts' and count(parameter)=4 and parameter[1][@type='com.solretec.predict.api.model.Logic'] and parameter[2][@type='java.util.List&lt;com.solretec.predict.api.model.RecommendationFilter&gt;'] and parameter[3][@type='int'] and parameter[4][@type='com.solretec.core.api.result.ResultListener']]"
	[Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Ljava/util/List;ILcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_Handler")]
	public unsafe void RecommendProducts (global::Com.Solretec.Predict.Api.Model.ILogic? logic, global::System.Collections.Generic.IList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>? filters, int limit, global::Com.Solretec.Core.Api.Result.IResultListener? resultListener)
	{
		// The filters list becomes a local JNI reference to a java.util.List before the method ID
		// is looked up. The order doesn't affect the call, since both are ready before
		// CallVoidMethod, but this reference must be deleted once the call returns.
		IntPtr native_filters = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>.ToLocalJniHandle (filters);
		// The descriptor carries Ljava/util/List; without its element type, since JNI descriptors
		// have no generics. RecommendationFilter appears only in the managed signature.
		if (id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_ == IntPtr.Zero)
			id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_ = JNIEnv.GetMethodID (class_ref, "recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Ljava/util/List;ILcom/solretec/core/api/result/ResultListener;)V");
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (logic == null ? IntPtr.Zero : ((global::Java.Lang.Object) logic).Handle);
		__args [1] = new JValue (native_filters);
		// limit travels as a primitive int in the slot the descriptor marks with I. It is not a
		// reference, so nothing is created for it and nothing needs deleting.
		__args [2] = new JValue (limit);
		__args [3] = new JValue (resultListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) resultListener).Handle);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_, __args);
		JNIEnv.DeleteLocalRef (native_filters);
	}
#pragma warning disable 0169
	/// <summary>
	/// Static delegate slot for the (Logic, List, int, ResultListener) overload.
	/// </summary>
	static Delegate? cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_;
#pragma warning restore 0169

	static Delegate GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_Handler ()
	{
		// _JniMarshal_PPLLIL_V matches n_RecommendProducts' parameters in order: jnienv and this,
		// references for logic and filters, the int limit, then the listener reference.
		if (cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_ == null)
			cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_V) n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_);
		return cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_;
	}

	/// <summary>
	/// The int limit arrives as a plain value, while filters arrives as a handle to a Java List
	/// that is wrapped before the managed overload sees it.
	/// </summary>
	static void n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logic, IntPtr native_filters, int limit, IntPtr native_resultListener)
	{
		global::Com.Solretec.Predict.IPredictApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.IPredictApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Solretec.Predict.Api.Model.ILogic? logic = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Api.Model.ILogic> (native_logic, JniHandleOwnership.DoNotTransfer);
		// JavaList.FromJniHandle exposes the Java list as a managed IList<RecommendationFilter>
		// while borrowing the handle, so the list reference stays Java's to manage.
		global::System.Collections.Generic.IList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>? filters = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>.FromJniHandle (native_filters, JniHandleOwnership.DoNotTransfer);
		global::Com.Solretec.Core.Api.Result.IResultListener? resultListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.IResultListener> (native_resultListener, JniHandleOwnership.DoNotTransfer);
		__this.RecommendProducts (logic, filters, limit, resultListener);
	}

	/// <summary>
	/// Cached method ID for the (Logic, List, int, ResultListener) overload.
	/// </summary>
	IntPtr id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/interface[@name='PredictApi']/method[@name='recommendProducts' and count(parameter)=3 and parameter[1][@type='com.solretec.predict.api.model.Logic'] and parameter[2][@type='java.util.List&lt;com.solretec.predict.api.model.RecommendationFilter&gt;'] and parameter[3][@type='com.solretec.core.api.result.ResultListener']]"
	[Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Ljava/util/List;Lcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_Handler")]
	public unsafe void RecommendProducts (global::Com.Solretec.Predict.Api.Model.ILogic? logic, global::System.Collections.Generic.IList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>? filters, global::Com.Solretec.Core.Api.Result.IResultListener? resultListener)
	{
		IntPtr native_filters = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>.ToLocalJniHandle (filters);
		if (id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_ == IntPtr.Zero)
			id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_ = JNIEnv.GetMethodID (class_ref, "recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Ljava/util/List;Lcom/solretec/core/api/result/ResultListener;)V");
		// Three slots for Logic, List and ResultListener, in that order, as the descriptor
		// requires.
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (logic == null ? IntPtr.Zero : ((global::Java.Lang.Object) logic).Handle);
		__args [1] = new JValue (native_filters);
		__args [2] = new JValue (resultListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) resultListener).Handle);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_, __args);
		JNIEnv.DeleteLocalRef (native_filters);
	}
#pragma warning disable 0169
	/// <summary>
	/// Static delegate slot for the (Logic, List, ResultListener) overload.
	/// </summary>
	static Delegate? cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_;
#pragma warning restore 0169

	/// <summary>
	/// The handler returns a _JniMarshal_PPLLL_V delegate, the same shape as the (Logic, String,
	/// ResultListener) overload, because a List and a String are both object references at the JNI
	/// level.
	/// </summary>
	static Delegate GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_Handler ()
	{
		if (cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_ == null)
			cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_);
		return cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_;
	}

	/// <summary>
	/// Wraps the borrowed logic, filters and listener handles and forwards to the three-argument
	/// list overload of the managed implementation.
	/// </summary>
	static void n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logic, IntPtr native_filters, IntPtr native_resultListener)
	{
		global::Com.Solretec.Predict.IPredictApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.IPredictApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Solretec.Predict.Api.Model.ILogic? logic = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Api.Model.ILogic> (native_logic, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.IList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>? filters = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>.FromJniHandle (native_filters, JniHandleOwnership.DoNotTransfer);
		global::Com.Solretec.Core.Api.Result.IResultListener? resultListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.IResultListener> (native_resultListener, JniHandleOwnership.DoNotTransfer);
		__this.RecommendProducts (logic, filters, resultListener);
	}

	/// <summary>
	/// Cached method ID for the (Logic, List, ResultListener) overload.
	/// </summary>
	IntPtr id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/interface[@name='PredictApi']/method[@name='recommendProducts' and count(parameter)=3 and parameter[1][@type='com.solretec.predict.api.model.Logic'] and parameter[2][@type='int'] and parameter[3][@type='com.solretec.core.api.result.ResultListener']]"
	[Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;ILcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_Handler")]
	public unsafe void RecommendProducts (global::Com.Solretec.Predict.Api.Model.ILogic? logic, int limit, global::Com.Solretec.Core.Api.Result.IResultListener? resultListener)
	{
		// This overload passes only a Logic, an int and a listener, so like the two-argument form
		// it creates no local references.
		if (id_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_ == IntPtr.Zero)
			id_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_ = JNIEnv.GetMethodID (class_ref, "recommendProducts", "(Lcom/solretec/predict/api/model/Logic;ILcom/solretec/core/api/result/ResultListener;)V");
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (logic == null ? IntPtr.Zero : ((global::Java.Lang.Object) logic).Handle);
		__args [1] = new JValue (limit);
		__args [2] = new JValue (resultListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) resultListener).Handle);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// Static delegate slot for the (Logic, int, ResultListener) overload.
	/// </summary>
	static Delegate? cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_;
#pragma warning restore 0169

	static Delegate GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_Handler ()
	{
		if (cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_ == null)
			cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_);
		return cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_;
	}

	/// <summary>
	/// limit needs no conversion on the way in. Only the two object handles are wrapped before the
	/// managed overload runs.
	/// </summary>
	static void n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logic, int limit, IntPtr native_resultListener)
	{
		global::Com.Solretec.Predict.IPredictApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.IPredictApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Solretec.Predict.Api.Model.ILogic? logic = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Api.Model.ILogic> (native_logic, JniHandleOwnership.DoNotTransfer);
		global::Com.Solretec.Core.Api.Result.IResultListener? resultListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.IResultListener> (native_resultListener, JniHandleOwnership.DoNotTransfer);
		__this.RecommendProducts (logic, limit, resultListener);
	}

	/// <summary>
	/// Cached method ID for the (Logic, int, ResultListener) overload.
	/// </summary>
	IntPtr id_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/interface[@name='PredictApi']/method[@name='recommendProducts' and count(parameter)=4 and parameter[1][@type='com.solretec.predict.api.model.Logic'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.solretec.core.api.result.ResultListener']]"
	[Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;ILjava/lang/String;Lcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_Handler")]
	public unsafe void RecommendProducts (global::Com.Solretec.Predict.Api.Model.ILogic? logic, int limit, string? availabilityZone, global::Com.Solretec.Core.Api.Result.IResultListener? resultListener)
	{
		IntPtr native_availabilityZone = JNIEnv.NewString (availabilityZone);
		if (id_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_ == IntPtr.Zero)
			id_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_ = JNIEnv.GetMethodID (class_ref, "recommendProducts", "(Lcom/solretec/predict/api/model/Logic;ILjava/lang/String;Lcom/solretec/core/api/result/ResultListener;)V");
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (logic == null ? IntPtr.Zero : ((global::Java.Lang.Object) logic).Handle);
		__args [1] = new JValue (limit);
		// The Java string fills the third slot, after the int limit, because the descriptor orders
		// them Logic, I, String, ResultListener.
		__args [2] = new JValue (native_availabilityZone);
		__args [3] = new JValue (resultListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) resultListener).Handle);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_, __args);
		JNIEnv.DeleteLocalRef (native_availabilityZone);
	}
#pragma warning disable 0169
	/// <summary>
	/// Static delegate slot for the (Logic, int, String, ResultListener) overload.
	/// </summary>
	static Delegate? cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_;
#pragma warning restore 0169

	static Delegate GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_Handler ()
	{
		// _JniMarshal_PPLILL_V matches the n_ parameters: jnienv, this, the logic reference, the
		// int limit, then references for availabilityZone and resultListener.
		if (cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_ == null)
			cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_);
		return cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_;
	}

	/// <summary>
	/// Converts the borrowed availabilityZone handle to a managed string and wraps logic and the
	/// listener before calling the four-argument overload.
	/// </summary>
	static void n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logic, int limit, IntPtr native_availabilityZone, IntPtr native_resultListener)
	{
		global::Com.Solretec.Predict.IPredictApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.IPredictApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Solretec.Predict.Api.Model.ILogic? logic = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Api.Model.ILogic> (native_logic, JniHandleOwnership.DoNotTransfer);
		string? availabilityZone = JNIEnv.GetString (native_availabilityZone, JniHandleOwnership.DoNotTransfer);
		global::Com.Solretec.Core.Api.Result.IResultListener? resultListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.IResultListener> (native_resultListener, JniHandleOwnership.DoNotTransfer);
		__this.RecommendProducts (logic, limit, availabilityZone, resultListener);
	}

	/// <summary>
	/// Cached method ID for the (Logic, int, String, ResultListener) overload.
	/// </summary>
	IntPtr id_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/interface[@name='PredictApi']/method[@name='recommendProducts' and count(parameter)=5 and parameter[1][@type='com.solretec.predict.api.model.Logic'] and parameter[2][@type='java.util.List&lt;com.solretec.predict.api.model.RecommendationFilter&gt;'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='com.solretec.core.api.result.ResultListener']]"
	[Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Ljava/util/List;ILjava/lang/String;Lcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_Handler")]
	public unsafe void RecommendProducts (global::Com.Solretec.Predict.Api.Model.ILogic? logic, global::System.Collections.Generic.IList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>? filters, int limit, string? availabilityZone, global::Com.Solretec.Core.Api.Result.IResultListener? resultListener)
	{
		// The widest overload creates two local references, one for the filters list and one for
		// availabilityZone. Both are freed after the call.
		IntPtr native_filters = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>.ToLocalJniHandle (filters);
		IntPtr native_availabilityZone = JNIEnv.NewString (availabilityZone);
		if (id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_ == IntPtr.Zero)
			id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_ = JNIEnv.GetMethodID (class_ref, "recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Ljava/util/List;ILjava/lang/String;Lcom/solretec/core/api/result/ResultListener;)V");
		// Five slots in descriptor order: Logic, List, int, String, ResultListener. For example,
		// limit 5 and zone "eu" would sit in slots 2 and 3 as a jint and a string reference.
		JValue* __args = stackalloc JValue [5];
		__args [0] = new JValue (logic == null ? IntPtr.Zero : ((global::Java.Lang.Object) logic).Handle);
		__args [1] = new JValue (native_filters);
		__args [2] = new JValue (limit);
		__args [3] = new JValue (native_availabilityZone);
		__args [4] = new JValue (resultListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) resultListener).Handle);
		// Runs the five-argument recommendProducts. The descriptor's V return means the listener
		// argument is the only channel this signature offers for a result.
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_, __args);
		JNIEnv.DeleteLocalRef (native_filters);
		JNIEnv.DeleteLocalRef (native_availabilityZone);
	}
#pragma warning disable 0169
	/// <summary>
	/// Static delegate slot for the five-argument overload.
	/// </summary>
	static Delegate? cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_;
#pragma warning restore 0169

	static Delegate GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_Handler ()
	{
		// _JniMarshal_PPLLILL_V matches n_RecommendProducts' seven parameters: jnienv and this,
		// logic and filters references, the int limit, then availabilityZone and resultListener
		// references.
		if (cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_ == null)
			cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLILL_V) n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_);
		return cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_;
	}

	/// <summary>
	/// Wraps every borrowed object handle and passes limit through unchanged before calling the
	/// five-argument managed overload.
	/// </summary>
	static void n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logic, IntPtr native_filters, int limit, IntPtr native_availabilityZone, IntPtr native_resultListener)
	{
		global::Com.Solretec.Predict.IPredictApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.IPredictApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Solretec.Predict.Api.Model.ILogic? logic = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Api.Model.ILogic> (native_logic, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.IList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>? filters = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>.FromJniHandle (native_filters, JniHandleOwnership.DoNotTransfer);
		string? availabilityZone = JNIEnv.GetString (native_availabilityZone, JniHandleOwnership.DoNotTransfer);
		global::Com.Solretec.Core.Api.Result.IResultListener? resultListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.IResultListener> (native_resultListener, JniHandleOwnership.DoNotTransfer);
		__this.RecommendProducts (logic, filters, limit, availabilityZone, resultListener);
	}

	/// <summary>
	/// Cached method ID for the five-argument overload.
	/// </summary>
	IntPtr id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/interface[@name='PredictApi']/method[@name='recommendProducts' and count(parameter)=4 and parameter[1][@type='com.solretec.predict.api.model.Logic'] and parameter[2][@type='java.util.List&lt;com.solretec.predict.api.model.RecommendationFilter&gt;'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='com.solretec.core.api.result.ResultListener']]"
	[Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Ljava/util/List;Ljava/lang/String;Lcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_Handler")]
	public unsafe void RecommendProducts (global::Com.Solretec.Predict.Api.Model.ILogic? logic, global::System.Collections.Generic.IList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>? filters, string? availabilityZone, global::Com.Solretec.Core.Api.Result.IResultListener? resultListener)
	{
		IntPtr native_filters = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>.ToLocalJniHandle (filters);
		IntPtr native_availabilityZone = JNIEnv.NewString (availabilityZone);
		if (id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_ == IntPtr.Zero)
			id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_ = JNIEnv.GetMethodID (class_ref, "recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Ljava/util/List;Ljava/lang/String;Lcom/solretec/core/api/result/ResultListener;)V");
		// Four slots for Logic, List, String and ResultListener. This overload carries no int,
		// which is what separates its descriptor from the five-argument one.
		JValue* __args = stackalloc JValue [4];
		__args [0] = new JValue (logic == null ? IntPtr.Zero : ((global::Java.Lang.Object) logic).Handle);
		__args [1] = new JValue (native_filters);
		__args [2] = new JValue (native_availabilityZone);
		__args [3] = new JValue (resultListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) resultListener).Handle);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_, __args);
		JNIEnv.DeleteLocalRef (native_filters);
		JNIEnv.DeleteLocalRef (native_availabilityZone);
	}
#pragma warning disable 0169
	/// <summary>
	/// Static delegate slot for the (Logic, List, String, ResultListener) overload.
	/// </summary>
	static Delegate? cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_;
#pragma warning restore 0169

	static Delegate GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_Handler ()
	{
		// _JniMarshal_PPLLLL_V means four object references after the environment and this,
		// matching logic, filters, availabilityZone and resultListener.
		if (cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_ == null)
			cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_);
		return cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_;
	}

	/// <summary>
	/// Forwards the (Logic, List, String, ResultListener) form to the managed implementation after
	/// wrapping all four borrowed handles.
	/// </summary>
	static void n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logic, IntPtr native_filters, IntPtr native_availabilityZone, IntPtr native_resultListener)
	{
		global::Com.Solretec.Predict.IPredictApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.IPredictApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Solretec.Predict.Api.Model.ILogic? logic = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Api.Model.ILogic> (native_logic, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.IList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>? filters = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>.FromJniHandle (native_filters, JniHandleOwnership.DoNotTransfer);
		string? availabilityZone = JNIEnv.GetString (native_availabilityZone, JniHandleOwnership.DoNotTransfer);
		global::Com.Solretec.Core.Api.Result.IResultListener? resultListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.IResultListener> (native_resultListener, JniHandleOwnership.DoNotTransfer);
		__this.RecommendProducts (logic, filters, availabilityZone, resultListener);
	}

	/// <summary>
	/// Cached method ID for the (Logic, List, String, ResultListener) overload.
	/// </summary>
	IntPtr id_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/interface[@name='PredictApi']/method[@name='trackSearchTerm' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("trackSearchTerm", "(Ljava/lang/String;)V", "GetTrackSearchTerm_Ljava_lang_String_Handler")]
	public unsafe void TrackSearchTerm (string? searchTerm)
	{
		// trackSearchTerm shares TrackCategoryView's descriptor "(Ljava/lang/String;)V", but it
		// needs its own ID because the method name is also part of the lookup.
		if (id_trackSearchTerm_Ljava_lang_String_ == IntPtr.Zero)
			id_trackSearchTerm_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "trackSearchTerm", "(Ljava/lang/String;)V");
		IntPtr native_searchTerm = JNIEnv.NewString (searchTerm);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_searchTerm);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_trackSearchTerm_Ljava_lang_String_, __args);
		// Deletes the string only after CallVoidMethod has returned.
		JNIEnv.DeleteLocalRef (native_searchTerm);
	}
#pragma warning disable 0169
	/// <summary>
	/// Static delegate slot for trackSearchTerm.
	/// </summary>
	static Delegate? cb_trackSearchTerm_Ljava_lang_String_;
#pragma warning restore 0169

	static Delegate GetTrackSearchTerm_Ljava_lang_String_Handler ()
	{
		// _JniMarshal_PPL_V is the same delegate shape as trackCategoryView's, since both take one
		// string reference.
		if (cb_trackSearchTerm_Ljava_lang_String_ == null)
			cb_trackSearchTerm_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackSearchTerm_Ljava_lang_String_);
		return cb_trackSearchTerm_Ljava_lang_String_;
	}

	/// <summary>
	/// Java-side calls to trackSearchTerm arrive here. The borrowed string handle is copied into a
	/// managed string for the managed implementation.
	/// </summary>
	static void n_TrackSearchTerm_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_searchTerm)
	{
		global::Com.Solretec.Predict.IPredictApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.IPredictApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? searchTerm = JNIEnv.GetString (native_searchTerm, JniHandleOwnership.DoNotTransfer);
		__this.TrackSearchTerm (searchTerm);
	}

	/// <summary>
	/// Cached method ID for trackSearchTerm.
	/// </summary>
	IntPtr id_trackSearchTerm_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/interface[@name='PredictApi']/method[@name='trackItemView' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("trackItemView", "(Ljava/lang/String;)V", "GetTrackItemView_Ljava_lang_String_Handler")]
	public unsafe void TrackItemView (string? itemId)
	{
		// Same single-string pattern as trackSearchTerm, resolved under the name trackItemView.
		if (id_trackItemView_Ljava_lang_String_ == IntPtr.Zero)
			id_trackItemView_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "trackItemView", "(Ljava/lang/String;)V");
		IntPtr native_itemId = JNIEnv.NewString (itemId);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_itemId);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_trackItemView_Ljava_lang_String_, __args);
		JNIEnv.DeleteLocalRef (native_itemId);
	}
#pragma warning disable 0169
	/// <summary>
	/// Static delegate slot for trackItemView.
	/// </summary>
	static Delegate? cb_trackItemView_Ljava_lang_String_;
#pragma warning restore 0169

	static Delegate GetTrackItemView_Ljava_lang_String_Handler ()
	{
		// One delegate of shape _JniMarshal_PPL_V wrapping n_TrackItemView, built on the first
		// request and reused afterward.
		if (cb_trackItemView_Ljava_lang_String_ == null)
			cb_trackItemView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackItemView_Ljava_lang_String_);
		return cb_trackItemView_Ljava_lang_String_;
	}

	/// <summary>
	/// Copies the borrowed itemId handle into a managed string and calls TrackItemView on the
	/// managed implementation.
	/// </summary>
	static void n_TrackItemView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemId)
	{
		global::Com.Solretec.Predict.IPredictApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.IPredictApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? itemId = JNIEnv.GetString (native_itemId, JniHandleOwnership.DoNotTransfer);
		__this.TrackItemView (itemId);
	}

	/// <summary>
	/// Cached method ID for trackItemView.
	/// </summary>
	IntPtr id_trackItemView_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/interface[@name='PredictApi']/method[@name='trackPurchase' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List&lt;com.solretec.predict.api.model.CartItem&gt;']]"
	[Register ("trackPurchase", "(Ljava/lang/String;Ljava/util/List;)V", "GetTrackPurchase_Ljava_lang_String_Ljava_util_List_Handler")]
	public unsafe void TrackPurchase (string? orderId, global::System.Collections.Generic.IList<global::Com.Solretec.Predict.Api.Model.ICartItem>? items)
	{
		// The descriptor "(Ljava/lang/String;Ljava/util/List;)V" names an order ID string and a
		// java.util.List. ICartItem exists only on the managed side.
		if (id_trackPurchase_Ljava_lang_String_Ljava_util_List_ == IntPtr.Zero)
			id_trackPurchase_Ljava_lang_String_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "trackPurchase", "(Ljava/lang/String;Ljava/util/List;)V");
		IntPtr native_orderId = JNIEnv.NewString (orderId);
		// The managed cart items list becomes a local java.util.List reference, paired with the
		// order ID string created just above.
		IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.ICartItem>.ToLocalJniHandle (items);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (native_orderId);
		// Order matters: the string goes first and the list second, as the descriptor lists them.
		__args [1] = new JValue (native_items);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_trackPurchase_Ljava_lang_String_Ljava_util_List_, __args);
		JNIEnv.DeleteLocalRef (native_orderId);
		// Both local references created in this method are released after the call. Deleting one
		// but not the other would leave a local slot in use.
		JNIEnv.DeleteLocalRef (native_items);
	}
#pragma warning disable 0169
	/// <summary>
	/// Static delegate slot for trackPurchase.
	/// </summary>
	static Delegate? cb_trackPurchase_Ljava_lang_String_Ljava_util_List_;
#pragma warning restore 0169

	static Delegate GetTrackPurchase_Ljava_lang_String_Ljava_util_List_Handler ()
	{
		// _JniMarshal_PPLL_V carries two object references, the order ID string and the items
		// list.
		if (cb_trackPurchase_Ljava_lang_String_Ljava_util_List_ == null)
			cb_trackPurchase_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TrackPurchase_Ljava_lang_String_Ljava_util_List_);
		return cb_trackPurchase_Ljava_lang_String_Ljava_util_List_;
	}

	/// <summary>
	/// Turns the borrowed order ID into a managed string and wraps the borrowed list as
	/// IList&lt;ICartItem&gt; before calling TrackPurchase.
	/// </summary>
	static void n_TrackPurchase_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderId, IntPtr native_items)
	{
		global::Com.Solretec.Predict.IPredictApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.IPredictApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? orderId = JNIEnv.GetString (native_orderId, JniHandleOwnership.DoNotTransfer);
		global::System.Collections.Generic.IList<global::Com.Solretec.Predict.Api.Model.ICartItem>? items = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.ICartItem>.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
		__this.TrackPurchase (orderId, items);
	}

	/// <summary>
	/// Cached method ID for trackPurchase.
	/// </summary>
	IntPtr id_trackPurchase_Ljava_lang_String_Ljava_util_List_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/interface[@name='PredictApi']/method[@name='trackCart' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.solretec.predict.api.model.CartItem&gt;']]"
	[Register ("trackCart", "(Ljava/util/List;)V", "GetTrackCart_Ljava_util_List_Handler")]
	public unsafe void TrackCart (global::System.Collections.Generic.IList<global::Com.Solretec.Predict.Api.Model.ICartItem>? items)
	{
		// trackCart takes only the java.util.List of cart items, per the descriptor
		// "(Ljava/util/List;)V".
		if (id_trackCart_Ljava_util_List_ == IntPtr.Zero)
			id_trackCart_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "trackCart", "(Ljava/util/List;)V");
		IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.ICartItem>.ToLocalJniHandle (items);
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (native_items);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_trackCart_Ljava_util_List_, __args);
		JNIEnv.DeleteLocalRef (native_items);
	}
#pragma warning disable 0169
	/// <summary>
	/// Static delegate slot for trackCart.
	/// </summary>
	static Delegate? cb_trackCart_Ljava_util_List_;
#pragma warning restore 0169

	static Delegate GetTrackCart_Ljava_util_List_Handler ()
	{
		// Uses the one-reference shape _JniMarshal_PPL_V, since a list is one object reference
		// just like a string.
		if (cb_trackCart_Ljava_util_List_ == null)
			cb_trackCart_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackCart_Ljava_util_List_);
		return cb_trackCart_Ljava_util_List_;
	}

	/// <summary>
	/// Wraps the borrowed list handle as a managed IList&lt;ICartItem&gt;, then forwards to
	/// TrackCart.
	/// </summary>
	static void n_TrackCart_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items)
	{
		global::Com.Solretec.Predict.IPredictApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.IPredictApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::System.Collections.Generic.IList<global::Com.Solretec.Predict.Api.Model.ICartItem>? items = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.ICartItem>.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
		__this.TrackCart (items);
	}

	/// <summary>
	/// Cached method ID for trackCart.
	/// </summary>
	IntPtr id_trackCart_Ljava_util_List_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/interface[@name='PredictApi']/method[@name='trackTag' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
	[Register ("trackTag", "(Ljava/lang/String;Ljava/util/Map;)V", "GetTrackTag_Ljava_lang_String_Ljava_util_Map_Handler")]
	public unsafe void TrackTag (string? tag, global::System.Collections.Generic.IDictionary<string, string>? attributes)
	{
		// The descriptor "(Ljava/lang/String;Ljava/util/Map;)V" takes a tag string and a
		// java.util.Map.
		if (id_trackTag_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
			id_trackTag_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "trackTag", "(Ljava/lang/String;Ljava/util/Map;)V");
		IntPtr native_tag = JNIEnv.NewString (tag);
		// The attributes dictionary becomes a local java.util.Map reference with string keys and
		// values.
		IntPtr native_attributes = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (attributes);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (native_tag);
		__args [1] = new JValue (native_attributes);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_trackTag_Ljava_lang_String_Ljava_util_Map_, __args);
		JNIEnv.DeleteLocalRef (native_tag);
		JNIEnv.DeleteLocalRef (native_attributes);
	}
#pragma warning disable 0169
	/// <summary>
	/// Static delegate slot for trackTag.
	/// </summary>
	static Delegate? cb_trackTag_Ljava_lang_String_Ljava_util_Map_;
#pragma warning restore 0169

	static Delegate GetTrackTag_Ljava_lang_String_Ljava_util_Map_Handler ()
	{
		// Two object references, tag and attributes, give the _JniMarshal_PPLL_V shape.
		if (cb_trackTag_Ljava_lang_String_Ljava_util_Map_ == null)
			cb_trackTag_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TrackTag_Ljava_lang_String_Ljava_util_Map_);
		return cb_trackTag_Ljava_lang_String_Ljava_util_Map_;
	}

	/// <summary>
	/// Entry point for Java's trackTag when the receiver is managed. It converts the tag handle to
	/// a string and the map handle to a dictionary.
	/// </summary>
	static void n_TrackTag_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_attributes)
	{
		global::Com.Solretec.Predict.IPredictApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.IPredictApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
		// JavaDictionary.FromJniHandle presents the Java map as IDictionary<string, string> while
		// borrowing the handle.
		global::System.Collections.Generic.IDictionary<string, string>? attributes = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_attributes, JniHandleOwnership.DoNotTransfer);
		__this.TrackTag (tag, attributes);
	}

	/// <summary>
	/// Cached method ID for trackTag.
	/// </summary>
	IntPtr id_trackTag_Ljava_lang_String_Ljava_util_Map_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict']/interface[@name='PredictApi']/method[@name='trackRecommendationClick' and count(parameter)=1 and parameter[1][@type='com.solretec.predict.api.model.Product']]"
	[Register ("trackRecommendationClick", "(Lcom/solretec/predict/api/model/Product;)V", "GetTrackRecommendationClick_Lcom_solretec_predict_api_model_Product_Handler")]
	public unsafe void TrackRecommendationClick (global::Com.Solretec.Predict.Api.Model.Product? product)
	{
		// Takes a Product, a class binding rather than an interface, so its handle comes straight
		// from its Java peer and no conversion object is created.
		if (id_trackRecommendationClick_Lcom_solretec_predict_api_model_Product_ == IntPtr.Zero)
			id_trackRecommendationClick_Lcom_solretec_predict_api_model_Product_ = JNIEnv.GetMethodID (class_ref, "trackRecommendationClick", "(Lcom/solretec/predict/api/model/Product;)V");
		JValue* __args = stackalloc JValue [1];
		// A null product becomes IntPtr.Zero. Otherwise the peer's handle is passed, and since
		// this method does not own it, nothing is deleted after the call.
		__args [0] = new JValue (product == null ? IntPtr.Zero : ((global::Java.Lang.Object) product).Handle);
		JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_trackRecommendationClick_Lcom_solretec_predict_api_model_Product_, __args);
	}
#pragma warning disable 0169
	/// <summary>
	/// Static delegate slot for trackRecommendationClick.
	/// </summary>
	static Delegate? cb_trackRecommendationClick_Lcom_solretec_predict_api_model_Product_;
#pragma warning restore 0169

	static Delegate GetTrackRecommendationClick_Lcom_solretec_predict_api_model_Product_Handler ()
	{
		// _JniMarshal_PPL_V again, with the single reference being the Product.
		if (cb_trackRecommendationClick_Lcom_solretec_predict_api_model_Product_ == null)
			cb_trackRecommendationClick_Lcom_solretec_predict_api_model_Product_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackRecommendationClick_Lcom_solretec_predict_api_model_Product_);
		return cb_trackRecommendationClick_Lcom_solretec_predict_api_model_Product_;
	}

	/// <summary>
	/// Wraps the borrowed Product handle and forwards the click to the managed implementation.
	/// </summary>
	static void n_TrackRecommendationClick_Lcom_solretec_predict_api_model_Product_ (IntPtr jnienv, IntPtr native__this, IntPtr native_product)
	{
		global::Com.Solretec.Predict.IPredictApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.IPredictApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// GetObject with DoNotTransfer gives a managed Product for the handle, or null when Java
		// passed null, without taking over Java's reference.
		global::Com.Solretec.Predict.Api.Model.Product? product = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Api.Model.Product> (native_product, JniHandleOwnership.DoNotTransfer);
		__this.TrackRecommendationClick (product);
	}

	/// <summary>
	/// Cached method ID for trackRecommendationClick, resolved against class_ref on the first call
	/// through this invoker.
	/// </summary>
	IntPtr id_trackRecommendationClick_Lcom_solretec_predict_api_model_Product_;
}
}
