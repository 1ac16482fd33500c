/*
 * Binds a Java query description whose members line up with the arguments of
 * ICoreSQLiteDatabase.Query other than table: distinct, columns, selection and its arguments,
 * group by, having, order by and limit. The two array-valued getters are bound as methods,
 * GetColumns and GetSelectionArgs, and the string and bool getters as properties. Callers
 * therefore read the arrays with parentheses and the others without.
 */
using Android.Runtime;

namespace Com.Solretec.Core.Database.Repository
{
    [Register("com/solretec/core/database/repository/SqlSpecification", "", "Com.Solretec.Core.Database.Repository.ISqlSpecificationInvoker")]
    public interface ISqlSpecification : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        [Register("getColumns", "()[Ljava/lang/String;", "GetGetColumnsHandler:Com.Solretec.Core.Database.Repository.ISqlSpecificationInvoker, SolretecDroidBridge.Core")]
        string[]? GetColumns();

        string? GroupBy
        {
            [Register("getGroupBy", "()Ljava/lang/String;", "GetGetGroupByHandler:Com.Solretec.Core.Database.Repository.ISqlSpecificationInvoker, SolretecDroidBridge.Core")]
            get;
        }

        string? Having
        {
            [Register("getHaving", "()Ljava/lang/String;", "GetGetHavingHandler:Com.Solretec.Core.Database.Repository.ISqlSpecificationInvoker, SolretecDroidBridge.Core")]
            get;
        }

        bool IsDistinct
        {
            [Register("isDistinct", "()Z", "GetIsDistinctHandler:Com.Solretec.Core.Database.Repository.ISqlSpecificationInvoker, SolretecDroidBridge.Core")]
            get;
        }

        string? Limit
        {
            [Register("getLimit", "()Ljava/lang/String;", "GetGetLimitHandler:Com.Solretec.Core.Database.Repository.ISqlSpecificationInvoker, SolretecDroidBridge.Core")]
            get;
        }

        string? OrderBy
        {
            [Register("getOrderBy", "()Ljava/lang/String;", "GetGetOrderByHandler:Com.Solretec.Core.Database.Repository.ISqlSpecificationInvoker, SolretecDroidBridge.Core")]
            get;
        }

        /// <summary>
        /// In SQLiteDatabase queries each ? in the selection takes the next entry of the selection
        /// arguments, in order. For example, Selection "id = ? AND level = ?" with {"7", "2"}
        /// filters on id 7 and level 2, which needs one array entry per placeholder.
        /// </summary>
        string? Selection
        {
            [Register("getSelection", "()Ljava/lang/String;", "GetGetSelectionHandler:Com.Solretec.Core.Database.Repository.ISqlSpecificationInvoker, SolretecDroidBridge.Core")]
            get;
        }

        [Register("getSelectionArgs", "()[Ljava/lang/String;", "GetGetSelectionArgsHandler:Com.Solretec.Core.Database.Repository.ISqlSpecificationInvoker, SolretecDroidBridge.Core")]
        string[]? GetSelectionArgs();
    }
}
