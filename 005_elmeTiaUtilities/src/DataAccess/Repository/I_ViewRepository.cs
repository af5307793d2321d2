/*
 * Read-only query access to a set of entities.
 */
namespace elmeTia.Utilities.DataAccess.Repository
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.CompilerServices;

    public interface I_ViewRepository<T> where T: class
    {
        /// <summary>
        /// Takes an expression tree rather than a delegate, so a LINQ provider can translate the
        /// predicate; the IQueryable result can be composed further.
        /// </summary>
        IQueryable<T> Find(Expression<Func<T, bool>> vrpPredicate);
        IQueryable<T> GetAll();
    }
}
