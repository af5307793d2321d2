using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Utilities;
using elmeTia.Controls.BaseForms.View;
using elmeTia.Controls.Properties;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;

namespace elmeTia.Controls.BaseForms.Presenter
{
    /// <summary>
    /// Klasa reprezentująca bazowego presentera dla listy encji
    /// </summary>
    public abstract class ClP_BaseListGeneric<T> : ClP_BaseList where T : class
    {
        #region Protected members
        protected I_BaseList<T> vrcView;
        #endregion

        #region ** interface implementation **

        public abstract bool Edit(T vrpChoosedObject);

        public abstract bool Remove(T vrpChoosedObject);

        /// <summary>
        /// Registers itself on a UC_BaseList view. It then gives the view an empty list so the data
        /// source is never null before loading.
        /// </summary>
        public ClP_BaseListGeneric(I_BaseList<T> vrpView)
        {
            vrcView = vrpView;
            if (vrcView is UC_BaseList)
                (vrcView as UC_BaseList).PresenterBase = this;

            vrcView.DataSource = new List<T>();
        }

        /// <summary>
        /// The object overloads forward through "as", so an object that is not a T arrives as null.
        /// </summary>
        protected internal override bool Edit(object vrpChoosedObject)
        {
            return Edit(vrpChoosedObject as T);
        }

        protected internal override bool Remove(object vrpChoosedObject)
        {
            return Remove(vrpChoosedObject as T);
        }

        public virtual T GetCurrentObject(bool vrpShowWarning)
        {
            // The direct cast throws InvalidCastException when the current object is not a T; null
            // passes through. The warning is shown only when requested and nothing is selected.
            var vlChoosedObject = (T)vrcView.GetCurrentObject();

            if (vrpShowWarning && vlChoosedObject == null)
            {
                Cl_Message.Messages.Warning(BaseFormsResources.ItemOnTheListIsNotChoosed);
            }

            return vlChoosedObject;
        }

        public virtual T GetCurrentObject() => GetCurrentObject(false);

        public virtual void SetCurrentObject<T0, TValue>(T0 vrpObject, Expression<Func<T0, TValue>> selector)
        {
            vrcView.SetCurrentObject(vrpObject, selector);
        }

        public virtual void RefreshDataSource()
        {
            vrcView.RefreshDataSource();
        }

        protected internal override IEnumerable<object> GetDataSource()
        {
            return null;
        }

        /// <summary>
        /// Zdarzenie informujące o dodaniu obiektu do listy z poziomu interfejsu [Tworzyć w klasach pochodnych]
        /// </summary>
        public event EntityEventHandler BeforeAddObject;

        /// <summary>
        /// Zdarzenie informujące o edycji obiektu z listy z poziomu interfejsu [Tworzyć w klasach pochodnych]
        /// </summary>
        public event EntityEventHandler BeforeEditObject;

        /// <summary>
        /// Zdarzenie informujące o usunięciu obiektu z listy z poziomu interfejsu [Tworzyć w klasach pochodnych]
        /// </summary>
        public event EntityEventHandler BeforeRemoveObject;


        /// <summary>
        /// Zdarzenie informujące o dodaniu obiektu do listy z poziomu interfejsu [Tworzyć w klasach pochodnych]
        /// </summary>
        public event EntityEventHandler AddedObject;

        /// <summary>
        /// Zdarzenie informujące o edycji obiektu z listy z poziomu interfejsu [Tworzyć w klasach pochodnych]
        /// </summary>
        public event EntityEventHandler EditedObject;

        /// <summary>
        /// Zdarzenie informujące o usunięciu obiektu z listy z poziomu interfejsu [Tworzyć w klasach pochodnych]
        /// </summary>
        public event EntityEventHandler RemovedObject;


        /// <summary>
        /// With no handlers the add proceeds. All handlers share one args object, so the Cancel
        /// value left by the last handler decides.
        /// </summary>
        protected internal override bool OnBeforeAddObject(object vrpObject)
        {
            if (BeforeAddObject != null)
            {
                Cl_EntityEventArgs<T> vlEventArgs = new Cl_EntityEventArgs<T>(vrpObject as T);
                BeforeAddObject(this, vlEventArgs);

                return !vlEventArgs.Cancel;
            }

            return true;
        }

        protected internal override bool OnBeforeEditObject(object vrpObject)
        {
            if (BeforeEditObject != null)
            {
                Cl_EntityEventArgs<T> vlEventArgs = new Cl_EntityEventArgs<T>(vrpObject as T);
                BeforeEditObject(this, vlEventArgs);

                return !vlEventArgs.Cancel;
            }

            return true;
        }

        protected internal override bool OnBeforeRemoveObject(object vrpObject)
        {
            if (BeforeRemoveObject != null)
            {
                Cl_EntityEventArgs<T> vlEventArgs = new Cl_EntityEventArgs<T>(vrpObject as T);
                BeforeRemoveObject(this, vlEventArgs);

                return !vlEventArgs.Cancel;
            }

            return true;
        }

        /// <summary>
        /// The after-events only inform and cannot cancel.
        /// </summary>
        protected internal override void OnAfterAddObject(object vrpObject)
        {
            if (AddedObject != null)
                AddedObject(this, new Cl_EntityEventArgs<T>(vrpObject as T));
        }

        protected internal override void OnAfterEditObject(object vrpObject)
        {
            if (EditedObject != null)
                EditedObject(this, new Cl_EntityEventArgs<T>(vrpObject as T));
        }

        protected internal override void OnAfterRemoveObject(object vrpObject)
        {
            if (RemovedObject != null)
                RemovedObject(this, new Cl_EntityEventArgs<T>(vrpObject as T));
        }
        #endregion

        #region Delegates
        /// <summary>
        /// Handler type shared by the before and after events; e carries the object as T.
        /// </summary>
        public delegate void EntityEventHandler(object sender, Cl_EntityEventArgs<T> e);
        #endregion
    }
}
