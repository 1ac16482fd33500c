/*
 * Binds a generic Java repository whose type parameters T and S are recorded by
 * JavaTypeParameters. In the JNI descriptors they are erased to java.lang.Object, so the C#
 * methods take plain Java.Lang.Object and return the non-generic IList. Add, Query and Remove take
 * that erased type, while Update names SqlSpecification explicitly.
 */
using System.Collections;
using Android.Runtime;

namespace Com.Solretec.Core.Database.Repository
{
    [Register("com/solretec/core/database/repository/Repository", "", "Com.Solretec.Core.Database.Repository.IRepositoryInvoker")]
    [global::Java.Interop.JavaTypeParameters(new[] { "T", "S" })]
    public interface IRepository : IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        bool IsEmpty
        {
            [Register("isEmpty", "()Z", "GetIsEmptyHandler:Com.Solretec.Core.Database.Repository.IRepositoryInvoker, SolretecDroidBridge.Core")]
            get;
        }

        [Register("add", "(Ljava/lang/Object;)V", "GetAdd_Ljava_lang_Object_Handler:Com.Solretec.Core.Database.Repository.IRepositoryInvoker, SolretecDroidBridge.Core")]
        void Add(Java.Lang.Object item);

        // The Java List arrives as a System.Collections.IList, so its elements come back untyped
        // and must be cast by the caller.
        [Register("query", "(Ljava/lang/Object;)Ljava/util/List;", "GetQuery_Ljava_lang_Object_Handler:Com.Solretec.Core.Database.Repository.IRepositoryInvoker, SolretecDroidBridge.Core")]
        IList Query(Java.Lang.Object? specification);

        [Register("remove", "(Ljava/lang/Object;)V", "GetRemove_Ljava_lang_Object_Handler:Com.Solretec.Core.Database.Repository.IRepositoryInvoker, SolretecDroidBridge.Core")]
        void Remove(Java.Lang.Object? specification);

        [Register("update", "(Ljava/lang/Object;Lcom/solretec/core/database/repository/SqlSpecification;)I", "GetUpdate_Ljava_lang_Object_Lcom_solretec_core_database_repository_SqlSpecification_Handler:Com.Solretec.Core.Database.Repository.IRepositoryInvoker, SolretecDroidBridge.Core")]
        int Update(Java.Lang.Object item, Com.Solretec.Core.Database.Repository.ISqlSpecification? specification);
    }
}
