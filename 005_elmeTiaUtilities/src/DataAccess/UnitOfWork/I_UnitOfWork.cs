/*
 * Exposes commit, rollback, attach, detach and reload over objects, together with disposal state.
 */
namespace elmeTia.Utilities.DataAccess.UnitOfWork
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public interface I_UnitOfWork : IDisposable
    {
        void Attach(object vrpObject);
        int Commit();
        void Detach(object vrpObject);
        void Reload<T>(T vrpEntity) where T: class;
        /// <summary>
        /// Only an argument whose static type is IEnumerable&lt;T&gt; reaches this overload; a
        /// List&lt;X&gt; or X[] binds to the single-entity Reload with T as the collection type.
        /// </summary>
        void Reload<T>(IEnumerable<T> vrpEntities) where T: class;
        void RollBack();

        bool IsDisposed { get; set; }
    }
}
