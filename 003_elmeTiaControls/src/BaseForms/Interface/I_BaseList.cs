/*
 * Contract for a list of T: a settable collection as its data source, a read-only loading flag,
 * and getting, setting and refreshing the current object.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace elmeTia.Controls.BaseForms.Interface
{
    /// <summary>
    /// List view of entities of type T.
    /// </summary>
    public interface I_BaseList<T>
    {
        ICollection<T> DataSource { get; set; }

        bool LoadDataSource { get; }

        object GetCurrentObject();

        void SetCurrentObject<T0, TValue>(T0 vrpObject, Expression<Func<T0, TValue>> selector);

        void RefreshDataSource();
    }
}
