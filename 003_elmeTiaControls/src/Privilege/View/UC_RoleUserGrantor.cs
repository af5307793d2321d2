/*
 * Puts a multi-select UC_RoleList in the left panel and hands its selected roles to
 * ClP_RoleUserGrantor through FocusedRoles. Common, the privilege manager and the session are
 * passed to the role list as well as to the presenter. Because of this, roles can be edited in
 * that list while the grantor assigns users to them. Each selection change in the list refreshes
 * the user lists.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using elmeTia.Controls.Privilege.Interface;
using elmeTia.Controls.Privilege.Presenter;
using elmeTia.Controls.Privilege.Role.View;
using elmeTia.Utilities;
using elmeTia.Utilities.Privilege.Entity;
using elmeTia.Utilities.Privilege.Interface;
using elmeTia.Utilities.Session.Interface;

namespace elmeTia.Controls.Privilege.View
{
    /// <summary>
    /// Assigns users to the selected roles; the roles themselves are edited in the list on the
    /// left.
    /// </summary>
    public class UC_RoleUserGrantor : UC_BaseUserGrantor, I_RoleUserGrantor
    {
        private readonly UC_RoleList vruRoles = new UC_RoleList();

        public UC_RoleUserGrantor()
        {
            grpItems.Text = "Role";
            vruRoles.Dock = DockStyle.Fill;
            vruRoles.MultiSelect = true;
            vruRoles.GridView.SelectionChanged += (s, e) => RefreshUsers();
            grpItems.Controls.Add(vruRoles);
        }

        protected override ClP_BaseUserGrantor CreatePresenter(I_Common vrpCommon)
        {
            // The role list receives Common here, once, because the base SetCommon calls this
            // method to build the presenter.
            vruRoles.SetCommon(vrpCommon);
            return new ClP_RoleUserGrantor(this, vrpCommon);
        }

        public override void SetPrivilegeManager(I_PrivilegeManager vrpPrivilegeManager)
        {
            // Base first: it sets the manager on the presenter, which exists only after SetCommon.
            base.SetPrivilegeManager(vrpPrivilegeManager);
            vruRoles.SetPrivilegeManager(vrpPrivilegeManager);
        }

        public void SetSession(I_ObjectBlocker vrpSession)
        {
            vruRoles.SetSession(vrpSession);
        }

        public IEnumerable<ClE_Role> RoleDataSource
        {
            get { return vruRoles.DataSource; }
            // ToList materializes the sequence before handing it to the role list.
            set { vruRoles.DataSource = value.ToList(); }
        }

        /// <summary>
        /// GetCurrentObjects is filtered to roles and copied into a list, so later selection
        /// changes do not alter the result.
        /// </summary>
        public IEnumerable<ClE_Role> FocusedRoles => vruRoles.GetCurrentObjects().OfType<ClE_Role>().ToList();
    }
}
