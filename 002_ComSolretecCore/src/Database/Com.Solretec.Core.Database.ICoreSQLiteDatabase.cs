/*
 * Binds a Java database wrapper whose methods repeat the parameter lists of
 * android.database.sqlite.SQLiteDatabase, plus RegisterTrigger for attaching a Runnable to a
 * table. Each call crosses JNI using the descriptor in its Register attribute, and the raw
 * database stays reachable through BackingDatabase. The interface holds no transaction state, so
 * callers must keep the begin, mark-successful and end order themselves.
 */
using Android.Content;
using Android.Database;
using Android.Database.Sqlite;
using Android.Runtime;
using Java.Lang;

namespace Com.Solretec.Core.Database
{
    [Register("com/solretec/core/database/CoreSQLiteDatabase", "", "Com.Solretec.Core.Database.ICoreSQLiteDatabaseInvoker")]
    public interface ICoreSQLiteDatabase : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        SQLiteDatabase BackingDatabase
        {
            [Register("getBackingDatabase", "()Landroid/database/sqlite/SQLiteDatabase;", "GetGetBackingDatabaseHandler:Com.Solretec.Core.Database.ICoreSQLiteDatabaseInvoker, SolretecDroidBridge.Core")]
            get;
        }

        /// <summary>
        /// These names match SQLiteDatabase's transaction calls. There the order is
        /// BeginTransaction, then the work, then SetTransactionSuccessful, then EndTransaction in a
        /// finally block. Ending without the successful mark rolls the work back.
        /// </summary>
        [Register("beginTransaction", "()V", "GetBeginTransactionHandler:Com.Solretec.Core.Database.ICoreSQLiteDatabaseInvoker, SolretecDroidBridge.Core")]
        void BeginTransaction();

        [Register("delete", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;)I", "GetDelete_Ljava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Handler:Com.Solretec.Core.Database.ICoreSQLiteDatabaseInvoker, SolretecDroidBridge.Core")]
        int Delete(string table, string? whereClause, string[]? whereArgs);

        [Register("endTransaction", "()V", "GetEndTransactionHandler:Com.Solretec.Core.Database.ICoreSQLiteDatabaseInvoker, SolretecDroidBridge.Core")]
        void EndTransaction();

        [Register("execSQL", "(Ljava/lang/String;)V", "GetExecSQL_Ljava_lang_String_Handler:Com.Solretec.Core.Database.ICoreSQLiteDatabaseInvoker, SolretecDroidBridge.Core")]
        void ExecSQL(string sql);

        /// <summary>
        /// J in the descriptor is Java long, which maps to the C# long return.
        /// </summary>
        [Register("insert", "(Ljava/lang/String;Ljava/lang/String;Landroid/content/ContentValues;)J", "GetInsert_Ljava_lang_String_Ljava_lang_String_Landroid_content_ContentValues_Handler:Com.Solretec.Core.Database.ICoreSQLiteDatabaseInvoker, SolretecDroidBridge.Core")]
        long Insert(string table, string? nullColumnHack, ContentValues? values);

        /// <summary>
        /// The descriptor fixes the order: Z for distinct, then eight String or String[] arguments.
        /// Swapping two adjacent string parameters still compiles without any warning.
        /// ISqlSpecification has a matching member for every parameter here except table.
        /// </summary>
        [Register("query", "(ZLjava/lang/String;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;", "GetQuery_ZLjava_lang_String_arrayLjava_lang_String_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Solretec.Core.Database.ICoreSQLiteDatabaseInvoker, SolretecDroidBridge.Core")]
        ICursor? Query(bool distinct, string table, string[]? columns, string? selection, string[]? selectionArgs, string? groupBy, string? having, string? orderBy, string? limit);

        [Register("rawQuery", "(Ljava/lang/String;[Ljava/lang/String;)Landroid/database/Cursor;", "GetRawQuery_Ljava_lang_String_arrayLjava_lang_String_Handler:Com.Solretec.Core.Database.ICoreSQLiteDatabaseInvoker, SolretecDroidBridge.Core")]
        ICursor? RawQuery(string sql, string[]? selectionArgs);

        /// <summary>
        /// The callback is a Java Runnable, so a C# implementation has to subclass Java.Lang.Object
        /// and implement IRunnable to cross JNI.
        /// </summary>
        [Register("registerTrigger", "(Ljava/lang/String;Lcom/solretec/core/database/trigger/TriggerType;Lcom/solretec/core/database/trigger/TriggerEvent;Ljava/lang/Runnable;)V", "GetRegisterTrigger_Ljava_lang_String_Lcom_solretec_core_database_trigger_TriggerType_Lcom_solretec_core_database_trigger_TriggerEvent_Ljava_lang_Runnable_Handler:Com.Solretec.Core.Database.ICoreSQLiteDatabaseInvoker, SolretecDroidBridge.Core")]
        void RegisterTrigger(string table, Com.Solretec.Core.Database.Trigger.TriggerType triggerType, Com.Solretec.Core.Database.Trigger.TriggerEvent triggerEvent, IRunnable trigger);

        [Register("setTransactionSuccessful", "()V", "GetSetTransactionSuccessfulHandler:Com.Solretec.Core.Database.ICoreSQLiteDatabaseInvoker, SolretecDroidBridge.Core")]
        void SetTransactionSuccessful();

        [Register("update", "(Ljava/lang/String;Landroid/content/ContentValues;Ljava/lang/String;[Ljava/lang/String;)I", "GetUpdate_Ljava_lang_String_Landroid_content_ContentValues_Ljava_lang_String_arrayLjava_lang_String_Handler:Com.Solretec.Core.Database.ICoreSQLiteDatabaseInvoker, SolretecDroidBridge.Core")]
        int Update(string table, ContentValues? values, string? whereClause, string[]? whereArgs);
    }
}
