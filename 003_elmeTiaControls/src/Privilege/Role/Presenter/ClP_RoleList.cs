/*
 * Lists the active roles of the current program and opens the role form to create or edit one;
 * removing a role only marks it inactive. The constructor stores only the view, so SetCommon,
 * SetSession and SetPrivilegeManager must be called before loading, adding, editing or removing,
 * since those pass the stored values to the role form or read the program id from the common
 * manager. Add and Edit return true only when the form closes with OK.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseForms.Presenter;
using elmeTia.Controls.Privilege.Role.View;
using elmeTia.Controls.Utilities;
using elmeTia.Utilities;
using elmeTia.Utilities.Privilege.Business;
using elmeTia.Utilities.Privilege.Entity;
using elmeTia.Utilities.Privilege.Interface;
using elmeTia.Utilities.Session.Interface;
using System.Linq;
using System.Windows.Forms;

namespace elmeTia.Controls.Privilege.Role.Presenter
{
    /// <summary>
    /// Klasa prezentera listy ról.
    /// </summary>
    public class ClP_RoleList : ClP_FilterableBaseList<ClE_Role>
    {
        #region Zmienne lokalne.

        /// <summary>
        /// Zmienna przechowująca menadżer common.
        /// </summary>
        private I_Common vrcCommon;

        /// <summary>
        /// Zmienna przechowująca interfejs ObjectBlocker.
        /// </summary>
        private I_ObjectBlocker vrcSession;

        /// <summary>
        /// Zmienna przechowująca menadżer uprawnień.
        /// </summary>
        private I_PrivilegeManager vrcPrivilegeManager;

        /// <summary>
        /// Menadzer roli.
        /// </summary>
        private readonly ClM_Role vrcRoleManager = new ClM_Role();

        #endregion

        #region Konstruktor.

        /// <summary>
        /// Konstruuje obiekt na podstawie przekazanego parametru - <paramref name="vrpView"/>.
        /// </summary>
        /// <param name="vrpView">Lista ról.</param>
        public ClP_RoleList(I_BaseList<ClE_Role> vrpView) : base(vrpView)
        { }

        #endregion
        #region Publiczne metody.

        /// <summary>
        /// Metoda ustawia menadżera uprawnień.
        /// </summary>
        /// <param name="vrpPrivilegeManager">Menadżer uprawnień.</param>
        public void SetPrivilegeManager(I_PrivilegeManager vrpPrivilegeManager)
        {
            // Passed unchanged to every role form opened by Add and Edit.
            vrcPrivilegeManager = vrpPrivilegeManager;
        }

        /// <summary>
        /// Metoda ustawia menadżera common.
        /// </summary>
        /// <param name="vrpCommon">Menadżer common.</param>
        public void SetCommon(I_Common vrpCommon)
        {
            // Supplies the program id for LoadDataSource and the message helper used by Remove;
            // not checked for null.
            vrcCommon = vrpCommon;
        }

        /// <summary>
        /// Metoda ustawia menadżera ObjectBlocker.
        /// </summary>
        /// <param name="vrpSession">Menadżer ObjectBlocker.</param>
        public void SetSession(I_ObjectBlocker vrpSession)
        {
            // Passed to every role form opened by Add and Edit.
            vrcSession = vrpSession;
        }

        #endregion

        #region Implementacje funkcji.

        /// <see cref="ClP_BaseList{T}.Add"/>
        public override bool Add()
        {
            // A new empty ClE_Role is handed to the form; any other dialog result than OK returns
            // false.
            using (Frm_Role vrlForm = new Frm_Role(new ClE_Role(), vrcCommon, vrcSession, vrcPrivilegeManager))
            {
                if (vrlForm.ShowDialog() == DialogResult.OK)
                {
                    return true;
                }
            }
            return false;
        }

        /// <see cref="ClP_BaseList{ClE_Role}.Edit"/>
        public override bool Edit(ClE_Role vrpChoosedObject)
        {
            // The role is reloaded by id instead of using the list row, so the form edits the
            // stored record.
            ClE_Role vrlRole = vrcRoleManager.RoleGet(vrpChoosedObject.Id);
            // If no role comes back for that id, no form opens and false is returned.
            if (vrlRole is not null)
            {
                 using (Frm_Role vrlForm = new Frm_Role(vrlRole, vrcCommon, vrcSession, vrcPrivilegeManager))
                 {
                     if (vrlForm.ShowDialog() == DialogResult.OK)
                     {
                         return true;
                     }
                 }
            }
            return false;
        }

        /// <see cref="ClP_BaseList{ClE_Role}.Remove"/>
        public override bool Remove(ClE_Role vrpChoosedObject)
        {
            ClE_Role vrlRole = vrcRoleManager.RoleGet(vrpChoosedObject.Id);
            // A role that no longer exists is reported as removed without asking the user.
            if (vrlRole is null)
                return true;

            // The question names the role, taken from the freshly loaded record.
            if (new Cl_ProgramMessages(vrcCommon).Question(string.Format("Czy na pewno chcesz usunąć rolę '{0}'?", vrlRole.Name)))
            {
                // Removal sets Active to false and saves through RoleUpdate; LoadDataSource then
                // leaves the role out because it keeps only active roles.
                vrlRole.Active = false;
                vrcRoleManager.RoleUpdate(vrlRole);
                return true;
            }
            // The user declined, so nothing is changed.
            return false;
        }

        /// <see cref="ClP_BaseFilterableList{T}.LoadDataSource"/>
        protected internal override void LoadDataSource()
        {
            // In design mode the data source is left untouched and no manager is called; otherwise
            // only active roles of the current program are kept.
            if (!Cl_Utilities.IsInDesignMode())
                vrcView.DataSource = vrcRoleManager.RoleLoad(vrcCommon.CurrentLicense.ProgramId).Where(r => r.Active).ToList();
        }

        #endregion
    }
}
