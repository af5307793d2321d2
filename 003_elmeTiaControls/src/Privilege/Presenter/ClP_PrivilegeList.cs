/*
 * Shows a filterable list of privilege containers and lets the user add privileges from a picker
 * dialog or remove them from the list. LoadDataSource fills the view from the privilege manager,
 * so SetPrivilegeManager must be called before loading or adding. Add and Remove change only the
 * view's data source list, and both return false at once while the view reports LoadDataSource as
 * true. Edit is not supported.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.Privilege.View;
using elmeTia.Utilities;
using elmeTia.Utilities.Privilege.Interface;
using elmeTia.Utilities.Privilege.Utilities;
using System;
using System.Linq;
using System.Windows.Forms;

namespace elmeTia.Controls.Privilege.Presenter
{
    /// <summary>
    /// Klasa prezentera listy uprawnień.
    /// </summary>
    public class ClP_PrivilegeList : ClP_FilterableBaseList<Cl_PrivilegeContainer>
    {
        #region Zmienne lokalne.

        /// <summary>
        /// Zmienna przechowująca menadżer common.
        /// </summary>
        private I_Common vrcCommon;

        /// <summary>
        /// Zmienna przechowująca interfejs I_PrivilegeManager.
        /// </summary>
        private I_PrivilegeManager vrcPrivilegeManager;

        #endregion

        #region Konstruktor.

        /// <summary>
        /// Konstruuje obiekt na podstawie przekazanego parametru - <paramref name="vrpView"/>.
        /// </summary>
        /// <param name="vrpView">Lista uprawnień.</param>
        /// <param name="vrpCommon">Menadżer common.</param>
        public ClP_PrivilegeList(I_BaseList<Cl_PrivilegeContainer> vrpView, I_Common vrpCommon) : base(vrpView)
        {
            // Used for the confirmation question in Remove and for the dialog in Add; the Common
            // setter can replace it later.
            vrcCommon = vrpCommon;
        }

        #endregion
        #region Publiczne metody.

        /// <summary>
        /// Metoda ustawia menadżera uprawnień.
        /// </summary>
        /// <param name="vrpPrivilegeManager">Menadżer uprawnień.</param>
        public void SetPrivilegeManager(I_PrivilegeManager vrpPrivilegeManager)
        {
            // Not checked for null; if it is never set, LoadDataSource throws a
            // NullReferenceException on GetPrivileges.
            vrcPrivilegeManager = vrpPrivilegeManager;
        }

        #endregion

        #region Implementacje funkcji.

        /// <see cref="ClP_BaseList{Cl_PrivilegeContainer}.Edit"/>
        public override bool Edit(Cl_PrivilegeContainer vrpChoosedObject)
        {
            // Always throws, so callers must not offer editing for this list.
            throw new NotSupportedException();
        }

        /// <see cref="ClP_BaseList{Cl_PrivilegeContainer}.Remove"/>
        public override bool Remove(Cl_PrivilegeContainer vrpChoosedObject)
        {
            // While the view's LoadDataSource flag is true, nothing is asked and false is
            // returned.
            if (!vrcView.LoadDataSource)
            {
                // Whether the user answers yes or no, the method returns true below; only a yes
                // removes the item.
                if (new Cl_ProgramMessages(vrcCommon).Question("Czy na pewno chcesz usunąć wybrane uprawnienie?"))
                {
                    // Removes the chosen object from the view's data source list.
                    vrcView.DataSource.Remove(vrpChoosedObject);
                }
                return true;
            }
            return false;
        }

        /// <see cref="ClP_BaseList{Cl_PrivilegeContainer}.Add"/>
        public override bool Add()
        {
            if (!vrcView.LoadDataSource)
            {
                // The picker is shown modally and disposed when the using block exits.
                using (Frm_PrivilegeList vrlForm = new Frm_PrivilegeList(true, vrcCommon))
                {
                    // The picker is given this presenter's own privilege manager.
                    vrlForm.SetPrivilegeManager(vrcPrivilegeManager);
                    if (vrlForm.ShowDialog() == DialogResult.OK)
                    {
                        // OfType keeps only Cl_PrivilegeContainer items and skips nulls; items
                        // already in the list are not checked for and can be added again.
                        foreach (Cl_PrivilegeContainer vrlItem in vrlForm.SelectedObjects.OfType<Cl_PrivilegeContainer>())
                        {
                            vrcView.DataSource.Add(vrlItem);
                        }
                        return true;
                    }
                }
            }
            // Reached when the dialog is cancelled or the LoadDataSource flag is set.
            return false;
        }

        /// <see cref="ClP_FilterableBaseList{T}.LoadDataSource"/>
        protected internal override void LoadDataSource()
        {
            // Replaces the data source with a new list built from GetPrivileges.
            vrcView.DataSource = vrcPrivilegeManager.GetPrivileges().ToList();
        }

        #endregion
        #region Właściwości.

        /// <summary>
        /// Właściwość ustawia menadżera common.
        /// </summary>
        public I_Common Common { set { vrcCommon = value; } }

        #endregion
    }
}
