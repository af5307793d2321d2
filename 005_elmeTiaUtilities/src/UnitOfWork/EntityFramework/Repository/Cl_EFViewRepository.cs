/*
 * Read-only queries over one entity set of an EF6 DbContext; Cl_EFRepositoryBase adds writes
 * through the same context.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using elmeTia.Utilities.DataAccess.Repository;

namespace elmeTia.UnitOfWork.EntityFramework.Repository
{
    /// <summary>
    /// Repozytorium EF6 tylko do odczytu (tabela albo widok).
    /// </summary>
    public class Cl_EFViewRepository<T> : I_ViewRepository<T> where T : class
    {
        /// <summary>
        /// Owned by the caller; this class never disposes it.
        /// </summary>
        protected readonly DbContext vrcContext;

        public Cl_EFViewRepository(DbContext vrpContext)
        {
            vrcContext = vrpContext;
        }

        public IQueryable<T> GetAll()
        {
            // The query is deferred: nothing is read until the caller enumerates it, and further
            // Where or Select calls become part of the same SQL.
            return vrcContext.Set<T>();
        }

        public IQueryable<T> Find(Expression<Func<T, bool>> vrpPredicate)
        {
            return vrcContext.Set<T>().Where(vrpPredicate);
        }
    }
}
