/*
 * Base for panel presenters: a subclass builds its menu groups in CreateMenu, SetMenu hands those
 * groups and the stored view to the factory's forms-menu creator, and LoadDataSource is an empty
 * hook for subclasses that load data.
 */
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities;
using elmeTia.Controls.ModulesFormManager.BasePanel.Utilities.Menu;
using elmeTia.Controls.ModulesFormManager.ModulesFactory;
using System.Collections.Generic;

namespace elmeTia.Controls.ModulesFormManager.BasePanel.Presenter
{
    public abstract class ClP_BasePanel
    {
        #region Variables

        private readonly Cl_ApplicationMainFactory vrcApplicationMainFactory = Cl_ApplicationMainFactory.GetModulesFactory();
        protected readonly I_OperationMenuGetter vrcView;

        #endregion

        public ClP_BasePanel(I_OperationMenuGetter vrpView)
        {
            vrcView = vrpView;
        }

        #region Abstract Methods
        public abstract IEnumerable<I_PanelMenuGroup> CreateMenu();
        #endregion

        #region Methods
        public virtual void SetMenu(IEnumerable<I_PanelMenuGroup> vrpMenuToCreate)
        {
            vrcApplicationMainFactory.GetFormsMenuCreator().CreateFormsMenu(vrpMenuToCreate, vrcView);
        }
        #endregion

        #region Virtual Methods

        /// <summary>
        /// Does nothing here; the panel view runs this method through a progress panel, so an
        /// override does the actual loading.
        /// </summary>
        public virtual void LoadDataSource()
        {
        }

        #endregion
    }
}
