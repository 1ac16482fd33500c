/*
 * Binds a Java helper whose two no-argument getters hand out readable and writable
 * ICoreSQLiteDatabase wrappers.
 */
using Android.Runtime;

namespace Com.Solretec.Core.Database.Helper
{
    [Register("com/solretec/core/database/helper/DbHelper", "", "Com.Solretec.Core.Database.Helper.IDbHelperInvoker")]
    public interface IDbHelper : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Both getters return the same interface, so the compiler does not prevent write calls
        /// such as Insert or Delete on the object from ReadableCoreDatabase.
        /// </summary>
        Com.Solretec.Core.Database.ICoreSQLiteDatabase ReadableCoreDatabase
        {
            [Register("getReadableCoreDatabase", "()Lcom/solretec/core/database/CoreSQLiteDatabase;", "GetGetReadableCoreDatabaseHandler:Com.Solretec.Core.Database.Helper.IDbHelperInvoker, SolretecDroidBridge.Core")]
            get;
        }

        Com.Solretec.Core.Database.ICoreSQLiteDatabase WritableCoreDatabase
        {
            [Register("getWritableCoreDatabase", "()Lcom/solretec/core/database/CoreSQLiteDatabase;", "GetGetWritableCoreDatabaseHandler:Com.Solretec.Core.Database.Helper.IDbHelperInvoker, SolretecDroidBridge.Core")]
            get;
        }
    }
}
