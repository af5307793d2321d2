/*
 * Adds create, add and delete operations and key lookups to the read-only repository, for entities
 * keyed by a value type U.
 */
namespace elmeTia.Utilities.DataAccess.Repository
{
    using elmeTia.Utilities.DataAccess.Interface;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;

    public interface I_RepositoryBase<T, U> : I_ViewRepository<T> where T: class, I_Identifiable<U> where U: struct
    {
        void Add(T vrpEntity);
        T Create();
        bool Delete(T vrpEntity);
        T GetById(U vrpID);
        /// <summary>
        /// This params overload also accepts zero ids, and an array argument binds here; a
        /// List&lt;U&gt; or other sequence cannot, so it binds to the IEnumerable overload.
        /// </summary>
        IQueryable<T> GetByIds(params U[] vrpIDs);
        IQueryable<T> GetByIds(IEnumerable<U> vrpIDs);
    }
}
