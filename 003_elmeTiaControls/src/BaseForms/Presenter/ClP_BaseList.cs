/*
 * Abstract presenter for a list of objects. Subclasses supply adding, editing, removing and
 * loading of the data source. The Before hooks return true to let an operation proceed, and the
 * After hooks do nothing by default. GetMainFactory returns the shared application factory and can
 * be overridden.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;

namespace elmeTia.Controls.BaseForms.Presenter
{
    /// <summary>
    /// Bazowy presenter dla listy obiektów
    /// </summary>
    public abstract class ClP_BaseList : IDisposable
    {
        #region ** interface implementation **
        /// <summary>
        /// Add is public, while Edit and Remove take the chosen object as object and are reachable
        /// only from the assembly or from subclasses.
        /// </summary>
        public abstract bool Add();

        protected internal abstract bool Edit(object vrpChoosedObject);

        protected internal abstract bool Remove(object vrpChoosedObject);

        protected internal abstract void LoadDataSource();

        protected internal abstract IEnumerable<object> GetDataSource();

        protected internal virtual void BeforeLoad() { }

        protected internal virtual void AfterLoad() { }

        /// <summary>
        /// Returning false from a Before hook cancels the operation; the base accepts every object.
        /// </summary>
        protected internal virtual bool OnBeforeAddObject(object vrpObject) { return true; }

        protected internal virtual bool OnBeforeEditObject(object vrpObject) { return true; }

        protected internal virtual bool OnBeforeRemoveObject(object vrpObject) { return true; }

        protected internal virtual void OnAfterAddObject(object vrpObject) { }

        protected internal virtual void OnAfterEditObject(object vrpObject) { }

        protected internal virtual void OnAfterRemoveObject(object vrpObject) { }

        public virtual void Initialize() { }

        protected virtual Cl_ApplicationMainFactory GetMainFactory()
        {
            return Cl_ApplicationMainFactory.ApplicationMainFactory;
        }

        #region IDisposable
        public void Dispose()
        {
            Dispose(true);
            GC.Collect();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Does nothing here; subclasses release their own resources by overriding it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }
        #endregion

        #endregion
    }
}
