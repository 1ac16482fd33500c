/*
 * Wraps a Java builder whose With* methods each pass one value to Java and return a builder
 * wrapper, so calls can be chained. Each managed-to-Java method turns its argument into a JNI
 * value, calls the virtual Java method through the shared _members table, and wraps the returned
 * reference with TransferLocalRef so the wrapper owns it. Each n_ callback does the reverse when
 * Java calls into a managed subclass. It wraps the Java receiver and argument without taking
 * ownership, calls the virtual managed method, and hands Java a local handle to the result. The
 * nested Companion type wraps its own Java class and exposes no members of its own.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Predict.Request {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.predict.request']/class[@name='PredictRequestModelBuilder']"
	[global::Android.Runtime.Register ("com/solretec/predict/request/PredictRequestModelBuilder", DoNotGenerateAcw=true)]
	public class PredictRequestModelBuilder : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.predict.request']/class[@name='PredictRequestModelBuilder.Companion']"
		[global::Android.Runtime.Register ("com/solretec/predict/request/PredictRequestModelBuilder$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// JNI handle of the nested Java class, whose JNI name ends in $Companion, read from
			/// the nested type's own member table.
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
				// Hands the base the nested class's member table, so it resolves against the
				// $Companion Java class and not the outer builder.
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
			/// Internal, so only this assembly and the runtime can create it, and only around an
			/// existing Java reference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// A member table separate from the outer class's _members; the two resolve methods
			/// against different Java classes.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/predict/request/PredictRequestModelBuilder$Companion", typeof (Companion));
		}

		/// <summary>
		/// JNI handle of the outer builder class, taken from its member table.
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
			// With ThresholdType, names the Java class and managed type this binding declares, so
			// the base can tell this exact type from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java builder reference. No constructor in this class creates a new
		/// Java builder.
		/// </summary>
		protected PredictRequestModelBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate? cb_withAvailabilityZone_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate for withAvailabilityZone on first request and keeps it in
		/// the static field, so one delegate serves every registration.
		/// </summary>
		static Delegate GetWithAvailabilityZone_Ljava_lang_String_Handler ()
		{
			if (cb_withAvailabilityZone_Ljava_lang_String_ == null)
				cb_withAvailabilityZone_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithAvailabilityZone_Ljava_lang_String_);
			return cb_withAvailabilityZone_Ljava_lang_String_;
		}

		static IntPtr n_WithAvailabilityZone_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_availabilityZone)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Request.PredictRequestModelBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The trailing ! asserts that the Java string is non-null, even though the managed
			// parameter accepts null.
			var availabilityZone = global::Android.Runtime.JNIEnv.GetString (native_availabilityZone, JniHandleOwnership.DoNotTransfer)!;
			// The managed override's returned builder is turned into a new local reference, which
			// the JNI caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.WithAvailabilityZone (availabilityZone));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict.request']/class[@name='PredictRequestModelBuilder']/method[@name='withAvailabilityZone' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("withAvailabilityZone", "(Ljava/lang/String;)Lcom/solretec/predict/request/PredictRequestModelBuilder;", "GetWithAvailabilityZone_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Solretec.Predict.Request.PredictRequestModelBuilder WithAvailabilityZone (string? availabilityZone)
		{
			// NewString creates a local reference, and the finally block deletes it whether or not
			// Java throws. The returned builder reference is instead kept by the new wrapper
			// through TransferLocalRef.
			var native_availabilityZone = global::Android.Runtime.JNIEnv.NewString (availabilityZone);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_availabilityZone);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withAvailabilityZone.(Ljava/lang/String;)Lcom/solretec/predict/request/PredictRequestModelBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Request.PredictRequestModelBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_availabilityZone);
			}
		}

		static Delegate? cb_withLimit_Ljava_lang_Integer_;
#pragma warning disable 0169
		static Delegate GetWithLimit_Ljava_lang_Integer_Handler ()
		{
			if (cb_withLimit_Ljava_lang_Integer_ == null)
				cb_withLimit_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithLimit_Ljava_lang_Integer_);
			return cb_withLimit_Ljava_lang_Integer_;
		}

		static IntPtr n_WithLimit_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_limit)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Request.PredictRequestModelBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java Integer argument is wrapped as a Java.Lang.Integer peer, so a managed
			// override receives a boxed object rather than an int.
			var limit = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_limit, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithLimit (limit));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict.request']/class[@name='PredictRequestModelBuilder']/method[@name='withLimit' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("withLimit", "(Ljava/lang/Integer;)Lcom/solretec/predict/request/PredictRequestModelBuilder;", "GetWithLimit_Ljava_lang_Integer_Handler")]
		public virtual unsafe global::Com.Solretec.Predict.Request.PredictRequestModelBuilder WithLimit (global::Java.Lang.Integer? limit)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null limit becomes IntPtr.Zero, a Java null. Otherwise the Integer wrapper's
				// existing handle is passed, so no local reference is created here and none needs
				// deleting.
				__args [0] = new JniArgumentValue ((limit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) limit).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withLimit.(Ljava/lang/Integer;)Lcom/solretec/predict/request/PredictRequestModelBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Request.PredictRequestModelBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the Integer wrapper reachable until the Java call returns, so its handle
				// stays valid while Java reads it.
				global::System.GC.KeepAlive (limit);
			}
		}

		static Delegate? cb_withShardData_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetWithShardData_Ljava_util_Map_Handler ()
		{
			if (cb_withShardData_Ljava_util_Map_ == null)
				cb_withShardData_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithShardData_Ljava_util_Map_);
			return cb_withShardData_Ljava_util_Map_;
		}

		static IntPtr n_WithShardData_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_shardData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Request.PredictRequestModelBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java Map is wrapped as a JavaDictionary without taking its reference. Its keys
			// arrive as strings and its values as Java.Lang.Object.
			var shardData = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_shardData, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WithShardData (shardData));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.predict.request']/class[@name='PredictRequestModelBuilder']/method[@name='withShardData' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("withShardData", "(Ljava/util/Map;)Lcom/solretec/predict/request/PredictRequestModelBuilder;", "GetWithShardData_Ljava_util_Map_Handler")]
		public virtual unsafe global::Com.Solretec.Predict.Request.PredictRequestModelBuilder WithShardData (global::System.Collections.Generic.IDictionary<string, Java.Lang.Object>? shardData)
		{
			// The managed dictionary becomes a local Java Map reference for the call. The finally
			// block deletes that reference and uses KeepAlive to keep the managed dictionary
			// reachable until Java has returned.
			var native_shardData = global::Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (shardData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_shardData);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("withShardData.(Ljava/util/Map;)Lcom/solretec/predict/request/PredictRequestModelBuilder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Request.PredictRequestModelBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_shardData);
				global::System.GC.KeepAlive (shardData);
			}
		}

		/// <summary>
		/// Member table for the outer builder's Java class, shared by every method and property of
		/// this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/predict/request/PredictRequestModelBuilder", typeof (PredictRequestModelBuilder));
	}
}
