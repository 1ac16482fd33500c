/*
 * Exposes a Java dependency container's objects to C# as read-only properties, one per Java
 * getter. Each Register attribute gives the Java method name and a JNI descriptor of the form
 * ()L<class>;, which means no arguments and an object result, and reading the property calls that
 * getter through JNI. There are no setters, so C# can read these objects but cannot replace them.
 * Several results are types bound in the database files: CoreSQLiteDatabase yields
 * ICoreSQLiteDatabase, and both repository getters yield IRepository.
 */
using Android.Runtime;

namespace Com.Solretec.Core.DI
{
    /// <summary>
    /// Binds the Java interface CoreComponent. The third argument names the invoker type and the
    /// SolretecDroidBridge.Core assembly. Every getter's connector string below repeats both names,
    /// so renaming either breaks all of them.
    /// </summary>
    [Register("com/solretec/core/di/CoreComponent", "", "Com.Solretec.Core.DI.ICoreComponentInvoker")]
    public interface ICoreComponent : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        Com.Solretec.Core.Storage.IKeyValueStore KeyValueStore
        {
            // Every handler name in this file is Get followed by the Java method name and Handler,
            // so getKeyValueStore becomes GetGetKeyValueStoreHandler with a doubled Get.
            [Register("getKeyValueStore", "()Lcom/solretec/core/storage/KeyValueStore;", "GetGetKeyValueStoreHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        /// <summary>
        /// LogLevelStorage and HardwareIdStorage share the IStorage type and the same descriptor,
        /// ()Lcom/solretec/core/storage/Storage;, so only the Java method name in each Register
        /// attribute decides which storage object comes back.
        /// </summary>
        Com.Solretec.Core.Storage.IStorage LogLevelStorage
        {
            [Register("getLogLevelStorage", "()Lcom/solretec/core/storage/Storage;", "GetGetLogLevelStorageHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        Com.Solretec.Core.Activity.ActivityLifecycleActionRegistry ActivityLifecycleActionRegistry
        {
            [Register("getActivityLifecycleActionRegistry", "()Lcom/solretec/core/activity/ActivityLifecycleActionRegistry;", "GetGetActivityLifecycleActionRegistryHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        Com.Solretec.Core.Activity.ActivityLifecycleWatchdog ActivityLifecycleWatchdog
        {
            [Register("getActivityLifecycleWatchdog", "()Lcom/solretec/core/activity/ActivityLifecycleWatchdog;", "GetGetActivityLifecycleWatchdogHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        Com.Solretec.Core.Handler.ConcurrentHandlerHolder ConcurrentHandlerHolder
        {
            [Register("getConcurrentHandlerHolder", "()Lcom/solretec/core/handler/ConcurrentHandlerHolder;", "GetGetConcurrentHandlerHolderHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        /// <summary>
        /// The Java class is spelled ConnectionWatchDog with a capital D, while the getter and the
        /// property use Watchdog. JNI names are case-sensitive, so keep each spelling exactly as
        /// written.
        /// </summary>
        Com.Solretec.Core.Connection.ConnectionWatchDog ConnectionWatchdog
        {
            [Register("getConnectionWatchdog", "()Lcom/solretec/core/connection/ConnectionWatchDog;", "GetGetConnectionWatchdogHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        /// <summary>
        /// Only this property and SharedPreferences are marked nullable. The annotation only
        /// affects compiler warnings and does nothing at runtime, so the other properties are not
        /// null-checked either.
        /// </summary>
        ICoreCompletionHandler? CoreCompletionHandler
        {
            [Register("getCoreCompletionHandler", "()Lcom/solretec/core/CoreCompletionHandler;", "GetGetCoreCompletionHandlerHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        Com.Solretec.Core.Database.Helper.CoreDbHelper CoreDbHelper
        {
            [Register("getCoreDbHelper", "()Lcom/solretec/core/database/helper/CoreDbHelper;", "GetGetCoreDbHelperHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        /// <summary>
        /// This returns the wrapper interface from the Database namespace rather than Android's
        /// SQLiteDatabase; the raw database can be reached through its BackingDatabase property.
        /// </summary>
        Com.Solretec.Core.Database.ICoreSQLiteDatabase CoreSQLiteDatabase
        {
            [Register("getCoreSQLiteDatabase", "()Lcom/solretec/core/database/CoreSQLiteDatabase;", "GetGetCoreSQLiteDatabaseHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        Com.Solretec.Core.Crypto.Crypto Crypto
        {
            [Register("getCrypto", "()Lcom/solretec/core/crypto/Crypto;", "GetGetCryptoHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        Com.Solretec.Core.Activity.CurrentActivityWatchdog CurrentActivityWatchdog
        {
            [Register("getCurrentActivityWatchdog", "()Lcom/solretec/core/activity/CurrentActivityWatchdog;", "GetGetCurrentActivityWatchdogHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        Com.Solretec.Core.Device.DeviceInfo DeviceInfo
        {
            [Register("getDeviceInfo", "()Lcom/solretec/core/device/DeviceInfo;", "GetGetDeviceInfoHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        Com.Solretec.Core.Util.FileDownloader FileDownloader
        {
            [Register("getFileDownloader", "()Lcom/solretec/core/util/FileDownloader;", "GetGetFileDownloaderHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        Com.Solretec.Core.Provider.Hardwareid.HardwareIdProvider HardwareIdProvider
        {
            [Register("getHardwareIdProvider", "()Lcom/solretec/core/provider/hardwareid/HardwareIdProvider;", "GetGetHardwareIdProviderHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        Com.Solretec.Core.Storage.IStorage HardwareIdStorage
        {
            [Register("getHardwareIdStorage", "()Lcom/solretec/core/storage/Storage;", "GetGetHardwareIdStorageHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        /// <summary>
        /// The descriptor returns java.lang.Runnable, so C# sees only IRunnable and its Run method.
        /// This is the same type that ICoreSQLiteDatabase.RegisterTrigger takes as its callback.
        /// </summary>
        Java.Lang.IRunnable LogShardTrigger
        {
            [Register("getLogShardTrigger", "()Ljava/lang/Runnable;", "GetGetLogShardTriggerHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        Com.Solretec.Core.Util.Log.Logger Logger
        {
            [Register("getLogger", "()Lcom/solretec/core/util/log/Logger;", "GetGetLoggerHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        Com.Solretec.Core.Request.RequestManager RequestManager
        {
            [Register("getRequestManager", "()Lcom/solretec/core/request/RequestManager;", "GetGetRequestManagerHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        /// <summary>
        /// RequestModelRepository and ShardRepository both come back as the non-generic
        /// IRepository, because its Java type parameters are erased. The C# type does not say which
        /// item type either one holds, so objects passed to Add are not checked here.
        /// </summary>
        Com.Solretec.Core.Database.Repository.IRepository RequestModelRepository
        {
            [Register("getRequestModelRepository", "()Lcom/solretec/core/database/repository/Repository;", "GetGetRequestModelRepositoryHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        Com.Solretec.Core.Request.RestClient RestClient
        {
            [Register("getRestClient", "()Lcom/solretec/core/request/RestClient;", "GetGetRestClientHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        Com.Solretec.Core.Database.Repository.IRepository ShardRepository
        {
            [Register("getShardRepository", "()Lcom/solretec/core/database/repository/Repository;", "GetGetShardRepositoryHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        /// <summary>
        /// The global:: prefix makes Android.Content resolve from the root namespace. Without it,
        /// lookup would first search inside the enclosing Com.Solretec.Core namespaces.
        /// </summary>
        global::Android.Content.ISharedPreferences? SharedPreferences
        {
            [Register("getSharedPreferences", "()Landroid/content/SharedPreferences;", "GetGetSharedPreferencesHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        Com.Solretec.Core.Provider.Timestamp.TimestampProvider TimestampProvider
        {
            [Register("getTimestampProvider", "()Lcom/solretec/core/provider/timestamp/TimestampProvider;", "GetGetTimestampProviderHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        Com.Solretec.Core.Provider.Uuid.UUIDProvider UuidProvider
        {
            [Register("getUuidProvider", "()Lcom/solretec/core/provider/uuid/UUIDProvider;", "GetGetUuidProviderHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }

        Com.Solretec.Core.Worker.IWorker Worker
        {
            [Register("getWorker", "()Lcom/solretec/core/worker/Worker;", "GetGetWorkerHandler:Com.Solretec.Core.DI.ICoreComponentInvoker, SolretecDroidBridge.Core")]
            get;
        }
    }
}
