/*
 * Wraps a Java Parcelable notification record so managed code can build, read, copy and parcel it
 * through JNI. Constructor and Copy share one path: CreateLocalRefs turns the managed arguments
 * into JNI local references, FillArguments lays them into a 16-slot buffer in the Java parameter
 * order, the Java member is invoked by its encoded name through the static _members table, and
 * DeleteLocalRefs frees the references. Getters and componentN methods forward to three helpers
 * that turn a returned Java string, int or Map into a managed value. The nested Creator wraps the
 * matching Java creator that rebuilds instances from a Parcel and allocates typed arrays.
 */
#nullable enable
using System;
using System.Collections.Generic;

namespace Com.Solretec.Mobileengage.Service
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.mobileengage.service']/class[@name='NotificationData']"
    [global::Android.Runtime.Register("com/solretec/mobileengage/service/NotificationData", DoNotGenerateAcw = true)]
    public sealed class NotificationData : global::Java.Lang.Object, global::Android.OS.IParcelable
    {
        /// <summary>
        /// JNI descriptor of the sixteen parameters shared by the constructor and copy: eight
        /// Strings, two ints (II), five Strings and a Map. Both calls build on this one constant,
        /// so it must stay in step with the slot order FillArguments writes; a mismatch makes the
        /// Java-side member lookup fail.
        /// </summary>
        const string ParameterSignature = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)";
        /// <summary>
        /// Appending V (void return) gives the constructor descriptor, since JNI looks up
        /// constructors as void-returning methods.
        /// </summary>
        const string ConstructorSignature = ParameterSignature + "V";
        /// <summary>
        /// Encoded as "name.descriptor", the form the JniPeerMembers lookups take; the declared
        /// return type is the Java NotificationData class.
        /// </summary>
        const string CopyMember = "copy." + ParameterSignature + "Lcom/solretec/mobileengage/service/NotificationData;";

        /// <summary>
        /// Per-type cache of the Java class and its resolved member ids, keyed by the JNI class
        /// name; every member below resolves through it, so that name must match the Java class
        /// exactly.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/solretec/mobileengage/service/NotificationData", typeof(NotificationData));

        /// <summary>
        /// Raw jclass handle of the Java class, exposed within the assembly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning this type's table makes base-class invocations resolve against this Java class
        /// rather than java.lang.Object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an already existing Java object; transfer tells the base class whether to take
        /// over the given reference. This is the shape GetObject needs when it wraps handles
        /// returned by Copy and CreateFromParcel.
        /// </summary>
        internal NotificationData(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The base call starts with a zero handle, so no Java object exists until the body creates
        /// one.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
        public unsafe NotificationData(
            string? imageUrl,
            string? iconImageUrl,
            string? style,
            string? title,
            string? body,
            string? channelId,
            string? campaignId,
            string? sid,
            int smallIconResourceId,
            int colorResourceId,
            string? collapseId,
            string? operation,
            string? actions,
            string? defaultAction,
            string? inapp,
            IDictionary<string, string>? rootParams)
            : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means this managed object is already bound to a Java instance, so
            // creating a second one would leave one of them unbound.
            if (Handle != IntPtr.Zero)
                return;

            // Fourteen references are made here, one per String or Map argument; the two ints need
            // none. A null string becomes a zero handle, which Java receives as null.
            IntPtr[] localRefs = CreateLocalRefs(imageUrl, iconImageUrl, style, title, body, channelId, campaignId, sid,
                collapseId, operation, actions, defaultAction, inapp, rootParams);
            try
            {
                // One stack slot per Java parameter; the buffer lives only for this call, so there
                // is nothing to free.
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[16];
                FillArguments(args, localRefs, smallIconResourceId, colorResourceId);
                // Creation is split in three steps: allocate the Java object for the runtime type,
                // bind its handle to this wrapper with SetHandle, then run the Java constructor
                // with args. The handle has to be bound before FinishCreateInstance so any
                // callback into managed code during construction finds this peer.
                var native = _members.InstanceMethods.StartCreateInstance(ConstructorSignature, GetType(), args);
                SetHandle(native.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(ConstructorSignature, this, args);
            }
            finally
            {
                // The argument references are released even when the Java call throws; the JNI
                // local reference table has limited capacity, so leaking fourteen per call could
                // overflow it on a long-running thread.
                DeleteLocalRefs(localRefs);
                // Keeps the managed dictionary reachable until the Java call has returned.
                GC.KeepAlive(rootParams);
            }
        }

        /// <summary>
        /// Every property calls its Java getter nonvirtually on each access; nothing is cached, so
        /// each read costs a JNI call and yields a fresh managed string or dictionary.
        /// </summary>
        public string? Actions
        {
            [global::Android.Runtime.Register("getActions", "()Ljava/lang/String;", "")]
            get { return InvokeString("getActions.()Ljava/lang/String;"); }
        }

        public string? Body
        {
            [global::Android.Runtime.Register("getBody", "()Ljava/lang/String;", "")]
            get { return InvokeString("getBody.()Ljava/lang/String;"); }
        }

        public string? CampaignId
        {
            [global::Android.Runtime.Register("getCampaignId", "()Ljava/lang/String;", "")]
            get { return InvokeString("getCampaignId.()Ljava/lang/String;"); }
        }

        public string? ChannelId
        {
            [global::Android.Runtime.Register("getChannelId", "()Ljava/lang/String;", "")]
            get { return InvokeString("getChannelId.()Ljava/lang/String;"); }
        }

        public string? CollapseId
        {
            [global::Android.Runtime.Register("getCollapseId", "()Ljava/lang/String;", "")]
            get { return InvokeString("getCollapseId.()Ljava/lang/String;"); }
        }

        /// <summary>
        /// Int getters return the primitive directly, with no reference to convert or free.
        /// </summary>
        public int ColorResourceId
        {
            [global::Android.Runtime.Register("getColorResourceId", "()I", "")]
            get { return InvokeInt32("getColorResourceId.()I"); }
        }

        public string? DefaultAction
        {
            [global::Android.Runtime.Register("getDefaultAction", "()Ljava/lang/String;", "")]
            get { return InvokeString("getDefaultAction.()Ljava/lang/String;"); }
        }

        public string? IconImageUrl
        {
            [global::Android.Runtime.Register("getIconImageUrl", "()Ljava/lang/String;", "")]
            get { return InvokeString("getIconImageUrl.()Ljava/lang/String;"); }
        }

        public string? ImageUrl
        {
            [global::Android.Runtime.Register("getImageUrl", "()Ljava/lang/String;", "")]
            get { return InvokeString("getImageUrl.()Ljava/lang/String;"); }
        }

        public string? Inapp
        {
            [global::Android.Runtime.Register("getInapp", "()Ljava/lang/String;", "")]
            get { return InvokeString("getInapp.()Ljava/lang/String;"); }
        }

        public string? Operation
        {
            [global::Android.Runtime.Register("getOperation", "()Ljava/lang/String;", "")]
            get { return InvokeString("getOperation.()Ljava/lang/String;"); }
        }

        /// <summary>
        /// The returned Java Map is wrapped through JavaDictionary, so each read produces a new
        /// wrapper object.
        /// </summary>
        public global::System.Collections.Generic.IDictionary<string, string>? RootParams
        {
            [global::Android.Runtime.Register("getRootParams", "()Ljava/util/Map;", "")]
            get { return InvokeMap("getRootParams.()Ljava/util/Map;"); }
        }

        public string? Sid
        {
            [global::Android.Runtime.Register("getSid", "()Ljava/lang/String;", "")]
            get { return InvokeString("getSid.()Ljava/lang/String;"); }
        }

        public int SmallIconResourceId
        {
            [global::Android.Runtime.Register("getSmallIconResourceId", "()I", "")]
            get { return InvokeInt32("getSmallIconResourceId.()I"); }
        }

        public string? Style
        {
            [global::Android.Runtime.Register("getStyle", "()Ljava/lang/String;", "")]
            get { return InvokeString("getStyle.()Ljava/lang/String;"); }
        }

        public string? Title
        {
            [global::Android.Runtime.Register("getTitle", "()Ljava/lang/String;", "")]
            get { return InvokeString("getTitle.()Ljava/lang/String;"); }
        }

        /// <summary>
        /// Each componentN calls the Java method of that name; their return types follow the slots
        /// of ParameterSignature, so component9 and component10 return int and component16 returns
        /// the Map.
        /// </summary>
        [global::Android.Runtime.Register("component1", "()Ljava/lang/String;", "")]
        public string? Component1() => InvokeString("component1.()Ljava/lang/String;");

        [global::Android.Runtime.Register("component10", "()I", "")]
        public int Component10() => InvokeInt32("component10.()I");

        [global::Android.Runtime.Register("component11", "()Ljava/lang/String;", "")]
        public string? Component11() => InvokeString("component11.()Ljava/lang/String;");

        [global::Android.Runtime.Register("component12", "()Ljava/lang/String;", "")]
        public string? Component12() => InvokeString("component12.()Ljava/lang/String;");

        [global::Android.Runtime.Register("component13", "()Ljava/lang/String;", "")]
        public string? Component13() => InvokeString("component13.()Ljava/lang/String;");

        [global::Android.Runtime.Register("component14", "()Ljava/lang/String;", "")]
        public string? Component14() => InvokeString("component14.()Ljava/lang/String;");

        [global::Android.Runtime.Register("component15", "()Ljava/lang/String;", "")]
        public string? Component15() => InvokeString("component15.()Ljava/lang/String;");

        [global::Android.Runtime.Register("component16", "()Ljava/util/Map;", "")]
        public IDictionary<string, string>? Component16() => InvokeMap("component16.()Ljava/util/Map;");

        [global::Android.Runtime.Register("component2", "()Ljava/lang/String;", "")]
        public string? Component2() => InvokeString("component2.()Ljava/lang/String;");

        [global::Android.Runtime.Register("component3", "()Ljava/lang/String;", "")]
        public string? Component3() => InvokeString("component3.()Ljava/lang/String;");

        [global::Android.Runtime.Register("component4", "()Ljava/lang/String;", "")]
        public string? Component4() => InvokeString("component4.()Ljava/lang/String;");

        [global::Android.Runtime.Register("component5", "()Ljava/lang/String;", "")]
        public string? Component5() => InvokeString("component5.()Ljava/lang/String;");

        [global::Android.Runtime.Register("component6", "()Ljava/lang/String;", "")]
        public string? Component6() => InvokeString("component6.()Ljava/lang/String;");

        [global::Android.Runtime.Register("component7", "()Ljava/lang/String;", "")]
        public string? Component7() => InvokeString("component7.()Ljava/lang/String;");

        [global::Android.Runtime.Register("component8", "()Ljava/lang/String;", "")]
        public string? Component8() => InvokeString("component8.()Ljava/lang/String;");

        [global::Android.Runtime.Register("component9", "()I", "")]
        public int Component9() => InvokeInt32("component9.()I");

        /// <summary>
        /// Passes a complete set of sixteen values to the Java copy; there is no way here to keep a
        /// current field by omitting it, and a null string reaches Java as null.
        /// </summary>
        [global::Android.Runtime.Register("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Lcom/solretec/mobileengage/service/NotificationData;", "")]
        public unsafe NotificationData Copy(
            string? imageUrl,
            string? iconImageUrl,
            string? style,
            string? title,
            string? body,
            string? channelId,
            string? campaignId,
            string? sid,
            int smallIconResourceId,
            int colorResourceId,
            string? collapseId,
            string? operation,
            string? actions,
            string? defaultAction,
            string? inapp,
            IDictionary<string, string>? rootParams)
        {
            // Same reference layout and cleanup as the constructor, so both calls share one
            // argument order.
            IntPtr[] localRefs = CreateLocalRefs(imageUrl, iconImageUrl, style, title, body, channelId, campaignId, sid,
                collapseId, operation, actions, defaultAction, inapp, rootParams);
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[16];
                FillArguments(args, localRefs, smallIconResourceId, colorResourceId);
                // Nonvirtual invocation calls exactly this class's copy method.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(CopyMember, this, args);
                // TransferLocalRef hands the returned local reference to the wrapper; GetObject
                // reuses an existing managed peer for that Java object or builds one, and the
                // null-forgiving operator asserts a non-null result.
                return global::Java.Lang.Object.GetObject<NotificationData>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                DeleteLocalRefs(localRefs);
                GC.KeepAlive(rootParams);
            }
        }

        [global::Android.Runtime.Register("describeContents", "()I", "")]
        public unsafe int DescribeContents()
        {
            // Invoked as an abstract member, so dispatch is virtual on the Java side; the int is
            // whatever the Java implementation reports.
            return _members.InstanceMethods.InvokeAbstractInt32Method("describeContents.()I", this, null);
        }

        /// <summary>
        /// A null Parcel is sent as a zero handle, so Java sees null and decides how to react.
        /// </summary>
        [global::Android.Runtime.Register("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public unsafe void WriteToParcel(global::Android.OS.Parcel @out, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            try
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[2];
                args[0] = new global::Java.Interop.JniArgumentValue(@out == null ? IntPtr.Zero : @out.Handle);
                args[1] = new global::Java.Interop.JniArgumentValue((int)flags);
                _members.InstanceMethods.InvokeAbstractVoidMethod("writeToParcel.(Landroid/os/Parcel;I)V", this, args);
            }
            finally
            {
                // Keeps the Parcel wrapper alive so its handle stays valid while Java writes into
                // it.
                GC.KeepAlive(@out);
            }
        }

        /// <summary>
        /// encodedMember must name a no-argument method returning String. GetString with
        /// TransferLocalRef converts the result and releases the local reference, giving null when
        /// Java returns null.
        /// </summary>
        unsafe string? InvokeString(string encodedMember)
        {
            return global::Android.Runtime.JNIEnv.GetString(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod(encodedMember, this, null).Handle,
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Used for the two int-valued getters and component9 and component10.
        /// </summary>
        unsafe int InvokeInt32(string encodedMember)
        {
            return _members.InstanceMethods.InvokeNonvirtualInt32Method(encodedMember, this, null);
        }

        /// <summary>
        /// Used for the Map getter and component16; ownership of the returned reference passes to
        /// the JavaDictionary wrapper.
        /// </summary>
        unsafe IDictionary<string, string>? InvokeMap(string encodedMember)
        {
            return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod(encodedMember, this, null).Handle,
                global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Returns the references in argument order with the two ints left out: indices 0 to 7 hold
        /// the first eight strings, 8 to 12 the five later strings, and 13 the Map. FillArguments
        /// relies on this exact layout, so reordering one without the other silently swaps values.
        /// </summary>
        static IntPtr[] CreateLocalRefs(
            string? imageUrl,
            string? iconImageUrl,
            string? style,
            string? title,
            string? body,
            string? channelId,
            string? campaignId,
            string? sid,
            string? collapseId,
            string? operation,
            string? actions,
            string? defaultAction,
            string? inapp,
            IDictionary<string, string>? rootParams)
        {
            return new IntPtr[]
            {
                global::Android.Runtime.JNIEnv.NewString(imageUrl),
                global::Android.Runtime.JNIEnv.NewString(iconImageUrl),
                global::Android.Runtime.JNIEnv.NewString(style),
                global::Android.Runtime.JNIEnv.NewString(title),
                global::Android.Runtime.JNIEnv.NewString(body),
                global::Android.Runtime.JNIEnv.NewString(channelId),
                global::Android.Runtime.JNIEnv.NewString(campaignId),
                global::Android.Runtime.JNIEnv.NewString(sid),
                global::Android.Runtime.JNIEnv.NewString(collapseId),
                global::Android.Runtime.JNIEnv.NewString(operation),
                global::Android.Runtime.JNIEnv.NewString(actions),
                global::Android.Runtime.JNIEnv.NewString(defaultAction),
                global::Android.Runtime.JNIEnv.NewString(inapp),
                global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(rootParams),
            };
        }

        // The two resource ids sit between the first eight strings and the rest.
        static unsafe void FillArguments(global::Java.Interop.JniArgumentValue* args, IntPtr[] localRefs, int smallIconResourceId, int colorResourceId)
        {
            // Trace with fourteen references: slots 0 to 7 copy references 0 to 7, the ints fill
            // slots 8 and 9, then references 8 to 13 move up by two, so collapseId lands in slot
            // 10 and rootParams in slot 15, filling all sixteen slots.
            for (int index = 0; index < 8; index++)
                args[index] = new global::Java.Interop.JniArgumentValue(localRefs[index]);
            args[8] = new global::Java.Interop.JniArgumentValue(smallIconResourceId);
            args[9] = new global::Java.Interop.JniArgumentValue(colorResourceId);
            // The bound comes from localRefs.Length, so args must have room for that length plus
            // two.
            for (int index = 8; index < localRefs.Length; index++)
                args[index + 2] = new global::Java.Interop.JniArgumentValue(localRefs[index]);
        }

        /// <summary>
        /// Frees every entry, including zero handles produced for null inputs.
        /// </summary>
        static void DeleteLocalRefs(IntPtr[] localRefs)
        {
            foreach (IntPtr handle in localRefs)
                global::Android.Runtime.JNIEnv.DeleteLocalRef(handle);
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.mobileengage.service']/class[@name='NotificationData.Creator']"
        [global::Android.Runtime.Register("com/solretec/mobileengage/service/NotificationData$Creator", DoNotGenerateAcw = true)]
        public sealed class Creator : global::Java.Lang.Object, global::Android.OS.IParcelableCreator
        {
            /// <summary>
            /// Separate member table for the nested Java class; the $ in the JNI name marks it as
            /// an inner class of NotificationData.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/solretec/mobileengage/service/NotificationData$Creator", typeof(Creator));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            internal Creator(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Wraps the Java no-argument constructor.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe Creator()
                : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when this wrapper is already bound to a Java instance.
                if (Handle != IntPtr.Zero)
                    return;

                // Same three-step creation as the outer constructor, with the ()V descriptor and
                // no arguments.
                var native = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(native.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            /// <summary>
            /// Asks the Java creator to rebuild a NotificationData from the Parcel's current read
            /// position; a null parcel is passed as a zero handle.
            /// </summary>
            [global::Android.Runtime.Register("createFromParcel", "(Landroid/os/Parcel;)Lcom/solretec/mobileengage/service/NotificationData;", "")]
            public unsafe global::Com.Solretec.Mobileengage.Service.NotificationData CreateFromParcel(global::Android.OS.Parcel parcel)
            {
                try
                {
                    global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    args[0] = new global::Java.Interop.JniArgumentValue(parcel == null ? IntPtr.Zero : parcel.Handle);
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                        "createFromParcel.(Landroid/os/Parcel;)Lcom/solretec/mobileengage/service/NotificationData;",
                        this,
                        args);
                    // Takes over the returned local reference and returns the managed peer for it.
                    return global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Service.NotificationData>(result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                    // Keeps the Parcel wrapper alive until the Java call returns.
                    GC.KeepAlive(parcel);
                }
            }

            /// <summary>
            /// Has the Java creator allocate an array of the given length and converts it to a
            /// managed array.
            /// </summary>
            [global::Android.Runtime.Register("newArray", "(I)[Lcom/solretec/mobileengage/service/NotificationData;", "")]
            public unsafe global::Com.Solretec.Mobileengage.Service.NotificationData[] NewArray(int size)
            {
                global::Java.Interop.JniArgumentValue* args = stackalloc global::Java.Interop.JniArgumentValue[1];
                args[0] = new global::Java.Interop.JniArgumentValue(size);
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "newArray.(I)[Lcom/solretec/mobileengage/service/NotificationData;",
                    this,
                    args);
                // GetArray builds a managed NotificationData array from the Java array and takes
                // over the local reference; the cast fixes the element type.
                return (global::Com.Solretec.Mobileengage.Service.NotificationData[])global::Android.Runtime.JNIEnv.GetArray(
                    result.Handle,
                    global::Android.Runtime.JniHandleOwnership.TransferLocalRef,
                    typeof(global::Com.Solretec.Mobileengage.Service.NotificationData))!;
            }

            /// <summary>
            /// Explicit interface implementations route IParcelableCreator's Java.Lang.Object-typed
            /// calls to the typed methods, so callers holding the interface get the same results.
            /// </summary>
            global::Java.Lang.Object global::Android.OS.IParcelableCreator.CreateFromParcel(global::Android.OS.Parcel source)
            {
                return CreateFromParcel(source);
            }

            global::Java.Lang.Object[] global::Android.OS.IParcelableCreator.NewArray(int size)
            {
                // Array covariance lets the NotificationData array be returned as
                // Java.Lang.Object[] directly.
                return NewArray(size);
            }
        }
    }
}
