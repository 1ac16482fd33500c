/*
 * Declares C# bindings for Java interfaces so managed code can call, or implement, Java objects
 * that get and set values, store typed entries by string key, persist values, wrap runnables and
 * provide completion-handler proxies. Each member's Register attribute gives the Java name, the
 * JNI descriptor and the connector the Android runtime uses to route calls across the bridge. Type
 * parameters are erased, so generic values cross as Java.Lang.Object, and callers must cast
 * results themselves.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Provider
{
    /// <summary>
    /// The third Register argument names the invoker type the runtime uses to wrap a Java object of
    /// this interface when no managed implementation exists.
    /// </summary>
    [Register("com/solretec/core/provider/Gettable", "", "Com.Solretec.Core.Provider.IGettableInvoker")]
    [JavaTypeParameters(new string[] { "T" })]
    public interface IGettable : IJavaObject, IDisposable, IJavaPeerable
    {
        // The descriptor "()Ljava/lang/Object;" reflects erasure of T, so a caller casting the
        // result to the wrong type fails only at run time.
        [Register("get", "()Ljava/lang/Object;", "GetGetHandler:Com.Solretec.Core.Provider.IGettableInvoker, VelriTor.Core")]
        Java.Lang.Object Get();
    }

    /// <summary>
    /// The write-side counterpart of IGettable, with the same erased T and the same signature shape
    /// as the Set in IStorage.
    /// </summary>
    [Register("com/solretec/core/provider/Settable", "", "Com.Solretec.Core.Provider.ISettableInvoker")]
    [JavaTypeParameters(new string[] { "T" })]
    public interface ISettable : IJavaObject, IDisposable, IJavaPeerable
    {
        // The descriptor must stay exactly "(Ljava/lang/Object;)V"; if it differs from the Java
        // method, the runtime cannot resolve the call.
        [Register("set", "(Ljava/lang/Object;)V", "GetSet_Ljava_lang_Object_Handler:Com.Solretec.Core.Provider.ISettableInvoker, VelriTor.Core")]
        void Set(Java.Lang.Object p0);
    }
}

namespace Com.Solretec.Core.Request.Factory
{
    [Register("com/solretec/core/request/factory/CompletionHandlerProxyProvider", "", "Com.Solretec.Core.Request.Factory.ICompletionHandlerProxyProviderInvoker")]
    public interface ICompletionHandlerProxyProvider : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Takes a worker and a completion handler and returns the same handler interface, so the
        /// result can be used wherever the original handler is accepted.
        /// </summary>
        [Register("provideProxy", "(Lcom/solretec/core/worker/Worker;Lcom/solretec/core/CoreCompletionHandler;)Lcom/solretec/core/CoreCompletionHandler;", "GetProvideProxy_Lcom_solretec_core_worker_Worker_Lcom_solretec_core_CoreCompletionHandler_Handler:Com.Solretec.Core.Request.Factory.ICompletionHandlerProxyProviderInvoker, VelriTor.Core")]
        ICoreCompletionHandler ProvideProxy(Com.Solretec.Core.Worker.IWorker worker, ICoreCompletionHandler completionHandler);
    }

    [Register("com/solretec/core/request/factory/RunnableFactory", "", "Com.Solretec.Core.Request.Factory.IRunnableFactoryInvoker")]
    public interface IRunnableFactory : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// Runnable in, Runnable out; the descriptor pins both to java.lang.Runnable, so
        /// implementations must return a Java-visible runnable.
        /// </summary>
        [Register("runnableFrom", "(Ljava/lang/Runnable;)Ljava/lang/Runnable;", "GetRunnableFrom_Ljava_lang_Runnable_Handler:Com.Solretec.Core.Request.Factory.IRunnableFactoryInvoker, VelriTor.Core")]
        Java.Lang.IRunnable RunnableFrom(Java.Lang.IRunnable p0);
    }
}

namespace Com.Solretec.Core.Storage
{
    /// <summary>
    /// Entries are addressed by a string key, with one getter and one putter per primitive type
    /// plus String.
    /// </summary>
    [Register("com/solretec/core/storage/KeyValueStore", "", "Com.Solretec.Core.Storage.IKeyValueStoreInvoker")]
    public interface IKeyValueStore : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// The Java getter isEmpty is exposed as a read-only C# property instead of a method.
        /// </summary>
        bool IsEmpty
        {
            [Register("isEmpty", "()Z", "GetIsEmptyHandler:Com.Solretec.Core.Storage.IKeyValueStoreInvoker, VelriTor.Core")]
            get;
        }

        /// <summary>
        /// The Java getSize method becomes the Size property; its descriptor "()I" returns a 32-bit
        /// int.
        /// </summary>
        int Size
        {
            [Register("getSize", "()I", "GetGetSizeHandler:Com.Solretec.Core.Storage.IKeyValueStoreInvoker, VelriTor.Core")]
            get;
        }

        [Register("clear", "()V", "GetClearHandler:Com.Solretec.Core.Storage.IKeyValueStoreInvoker, VelriTor.Core")]
        void Clear();

        /// <summary>
        /// Descriptors such as "(Ljava/lang/String;)Z" return Java primitives, so these getters
        /// give value types and cannot return null.
        /// </summary>
        [Register("getBoolean", "(Ljava/lang/String;)Z", "GetGetBoolean_Ljava_lang_String_Handler:Com.Solretec.Core.Storage.IKeyValueStoreInvoker, VelriTor.Core")]
        bool GetBoolean(string p0);

        [Register("getDouble", "(Ljava/lang/String;)D", "GetGetDouble_Ljava_lang_String_Handler:Com.Solretec.Core.Storage.IKeyValueStoreInvoker, VelriTor.Core")]
        double GetDouble(string p0);

        [Register("getFloat", "(Ljava/lang/String;)F", "GetGetFloat_Ljava_lang_String_Handler:Com.Solretec.Core.Storage.IKeyValueStoreInvoker, VelriTor.Core")]
        float GetFloat(string p0);

        [Register("getInt", "(Ljava/lang/String;)I", "GetGetInt_Ljava_lang_String_Handler:Com.Solretec.Core.Storage.IKeyValueStoreInvoker, VelriTor.Core")]
        int GetInt(string p0);

        [Register("getLong", "(Ljava/lang/String;)J", "GetGetLong_Ljava_lang_String_Handler:Com.Solretec.Core.Storage.IKeyValueStoreInvoker, VelriTor.Core")]
        long GetLong(string p0);

        /// <summary>
        /// The only getter with an object return type, so it is the only one that can hand back
        /// null.
        /// </summary>
        [Register("getString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetString_Ljava_lang_String_Handler:Com.Solretec.Core.Storage.IKeyValueStoreInvoker, VelriTor.Core")]
        string GetString(string p0);

        /// <summary>
        /// In each putter the first argument is the key and the second is the value; the letter
        /// after the key in the descriptor (Z, D, F, I, J) fixes the primitive type.
        /// </summary>
        [Register("putBoolean", "(Ljava/lang/String;Z)V", "GetPutBoolean_Ljava_lang_String_ZHandler:Com.Solretec.Core.Storage.IKeyValueStoreInvoker, VelriTor.Core")]
        void PutBoolean(string p0, bool p1);

        [Register("putDouble", "(Ljava/lang/String;D)V", "GetPutDouble_Ljava_lang_String_DHandler:Com.Solretec.Core.Storage.IKeyValueStoreInvoker, VelriTor.Core")]
        void PutDouble(string p0, double p1);

        [Register("putFloat", "(Ljava/lang/String;F)V", "GetPutFloat_Ljava_lang_String_FHandler:Com.Solretec.Core.Storage.IKeyValueStoreInvoker, VelriTor.Core")]
        void PutFloat(string p0, float p1);

        [Register("putInt", "(Ljava/lang/String;I)V", "GetPutInt_Ljava_lang_String_IHandler:Com.Solretec.Core.Storage.IKeyValueStoreInvoker, VelriTor.Core")]
        void PutInt(string p0, int p1);

        [Register("putLong", "(Ljava/lang/String;J)V", "GetPutLong_Ljava_lang_String_JHandler:Com.Solretec.Core.Storage.IKeyValueStoreInvoker, VelriTor.Core")]
        void PutLong(string p0, long p1);

        [Register("putString", "(Ljava/lang/String;Ljava/lang/String;)V", "GetPutString_Ljava_lang_String_Ljava_lang_String_Handler:Com.Solretec.Core.Storage.IKeyValueStoreInvoker, VelriTor.Core")]
        void PutString(string p0, string p1);

        /// <summary>
        /// Removes by key, unlike Remove in IStorage, which takes no argument.
        /// </summary>
        [Register("remove", "(Ljava/lang/String;)V", "GetRemove_Ljava_lang_String_Handler:Com.Solretec.Core.Storage.IKeyValueStoreInvoker, VelriTor.Core")]
        void Remove(string p0);
    }

    /// <summary>
    /// Extends IStorage, so implementers must provide its argument-free get, set and remove as well
    /// as these three operations with two erased type parameters, T and S.
    /// </summary>
    [Register("com/solretec/core/storage/PersistentStorage", "", "Com.Solretec.Core.Storage.IPersistentStorageInvoker")]
    [JavaTypeParameters(new string[] { "T", "S" })]
    public interface IPersistentStorage : IStorage, IJavaObject, IDisposable, IJavaPeerable
    {
        // Both arguments cross as Java.Lang.Object because T and S are erased, so the compiler
        // does not check their argument types.
        [Register("persistValue", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetPersistValue_Ljava_lang_Object_Ljava_lang_Object_Handler:Com.Solretec.Core.Storage.IPersistentStorageInvoker, VelriTor.Core")]
        void PersistValue(Java.Lang.Object p0, Java.Lang.Object p1);

        // Returns an erased Java.Lang.Object that the caller must cast.
        [Register("readPersistedValue", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetReadPersistedValue_Ljava_lang_Object_Handler:Com.Solretec.Core.Storage.IPersistentStorageInvoker, VelriTor.Core")]
        Java.Lang.Object ReadPersistedValue(Java.Lang.Object p0);

        [Register("removePersistedValue", "(Ljava/lang/Object;)V", "GetRemovePersistedValue_Ljava_lang_Object_Handler:Com.Solretec.Core.Storage.IPersistentStorageInvoker, VelriTor.Core")]
        void RemovePersistedValue(Java.Lang.Object p0);
    }

    /// <summary>
    /// Operates on one value with no key: get reads it, set replaces it and remove clears it.
    /// </summary>
    [Register("com/solretec/core/storage/Storage", "", "Com.Solretec.Core.Storage.IStorageInvoker")]
    [JavaTypeParameters(new string[] { "T" })]
    public interface IStorage : IJavaObject, IDisposable, IJavaPeerable
    {
        [Register("get", "()Ljava/lang/Object;", "GetGetHandler:Com.Solretec.Core.Storage.IStorageInvoker, VelriTor.Core")]
        Java.Lang.Object Get();

        // Shares the Java name "remove" with IKeyValueStore, but the descriptor "()V" keeps the
        // two bindings distinct.
        [Register("remove", "()V", "GetRemoveHandler:Com.Solretec.Core.Storage.IStorageInvoker, VelriTor.Core")]
        void Remove();

        [Register("set", "(Ljava/lang/Object;)V", "GetSet_Ljava_lang_Object_Handler:Com.Solretec.Core.Storage.IStorageInvoker, VelriTor.Core")]
        void Set(Java.Lang.Object p0);
    }
}
