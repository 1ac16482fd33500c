/*
 * Declares C# bindings for Java interfaces in the core storage, logging, predicate and worker
 * packages, so C# can call Java objects through them and Java can call C# implementations. Each
 * Register attribute pairs a member with its Java name, its JNI signature and a connector string
 * that names a handler on an invoker type in assembly VelriTor.Core. IWorker extends ILockable, so
 * one object carries both run() and its lock state. These declarations enforce no order of calls.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Storage
{
    /// <summary>
    /// The slash-separated JNI name must match the Java type exactly, or the managed and Java sides
    /// will not be paired.
    /// </summary>
    [Register("com/solretec/core/storage/StorageKey", "", "Com.Solretec.Core.Storage.IStorageKeyInvoker")]
    public interface IStorageKey : IJavaObject, IDisposable, IJavaPeerable
    {
        string Key
        {
            // The connector string names the invoker type and assembly VelriTor.Core; renaming
            // either breaks the lookup when Java calls into a managed implementation.
            [Register("getKey", "()Ljava/lang/String;", "GetGetKeyHandler:Com.Solretec.Core.Storage.IStorageKeyInvoker, VelriTor.Core")]
            get;
        }
    }
}

namespace Com.Solretec.Core.Util.Log.Entry
{
    [Register("com/solretec/core/util/log/entry/LogEntry", "", "Com.Solretec.Core.Util.Log.Entry.ILogEntryInvoker")]
    public interface ILogEntry : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// The JNI signature returns java/util/Map, exposed here as a dictionary whose values are
        /// typed only as Java.Lang.Object, so callers must cast or convert each value themselves.
        /// </summary>
        IDictionary<string, Java.Lang.Object> Data
        {
            [Register("getData", "()Ljava/util/Map;", "GetGetDataHandler:Com.Solretec.Core.Util.Log.Entry.ILogEntryInvoker, VelriTor.Core")]
            get;
        }

        string Topic
        {
            [Register("getTopic", "()Ljava/lang/String;", "GetGetTopicHandler:Com.Solretec.Core.Util.Log.Entry.ILogEntryInvoker, VelriTor.Core")]
            get;
        }
    }
}

namespace Com.Solretec.Core.Util.Predicate
{
    /// <summary>
    /// T is known only to Java, so the C# interface itself is not generic.
    /// </summary>
    [Register("com/solretec/core/util/predicate/Predicate", "", "Com.Solretec.Core.Util.Predicate.IPredicateInvoker")]
    [JavaTypeParameters(new string[] { "T" })]
    public interface IPredicate : IJavaObject, IDisposable, IJavaPeerable
    {
        // Because T is erased, p0 arrives as a plain Java.Lang.Object, and any type check falls to
        // the implementation; the Z in the signature maps to bool.
        [Register("evaluate", "(Ljava/lang/Object;)Z", "GetEvaluate_Ljava_lang_Object_Handler:Com.Solretec.Core.Util.Predicate.IPredicateInvoker, VelriTor.Core")]
        bool Evaluate(Java.Lang.Object p0);
    }
}

namespace Com.Solretec.Core.Worker
{
    [Register("com/solretec/core/worker/Lockable", "", "Com.Solretec.Core.Worker.ILockableInvoker")]
    public interface ILockable : IJavaObject, IDisposable, IJavaPeerable
    {
        bool IsLocked
        {
            [Register("isLocked", "()Z", "GetIsLockedHandler:Com.Solretec.Core.Worker.ILockableInvoker, VelriTor.Core")]
            get;
        }

        /// <summary>
        /// Both lock() and unlock() return void, so callers read IsLocked to learn the resulting
        /// state.
        /// </summary>
        [Register("lock", "()V", "GetLockHandler:Com.Solretec.Core.Worker.ILockableInvoker, VelriTor.Core")]
        void Lock();

        [Register("unlock", "()V", "GetUnlockHandler:Com.Solretec.Core.Worker.ILockableInvoker, VelriTor.Core")]
        void Unlock();
    }

    [Register("com/solretec/core/worker/Worker", "", "Com.Solretec.Core.Worker.IWorkerInvoker")]
    public interface IWorker : ILockable, IJavaObject, IDisposable, IJavaPeerable
    {
        [Register("run", "()V", "GetRunHandler:Com.Solretec.Core.Worker.IWorkerInvoker, VelriTor.Core")]
        void Run();
    }
}
