/*
 * Presents the login screen: it fills the view's user list and checks a chosen user's password.
 * The list comes from ClM_User for the view's system type unless SetCustomUsers supplied one
 * first. The login manager is whichever one SetLoginManager set; otherwise Cl_LoginHelper chooses
 * one on the first Login and it is kept.
 */
using System.Collections.Generic;
using elmeTia.Controls.Login.Business;
using elmeTia.Controls.Login.Interface;
using elmeTia.Controls.Login.Utilities.LoginManager;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Utilities;

namespace elmeTia.Controls.Login.Presenter
{
    public class ClP_Login
    {
        protected I_Login vrcView;
        private bool vrcAreCustomUsersSetted;
        private I_LoginManager vrcLoginManager;

        public ClP_Login(I_Login vrpView)
        {
            vrcView = vrpView;
        }

        public void SetLoginManager(I_LoginManager vrpLoginManager)
        {
            vrcLoginManager = vrpLoginManager;
        }

        public virtual void LoadUserList()
        {
            // Once SetCustomUsers has run, later loads leave its list in place.
            if (!vrcAreCustomUsersSetted)
            {
                vrcView.DataSourceUsers =
                    new ClM_User(Cl_Connection.ConnectionString, vrcView.SystemType).GetUsers();
            }
        }

        public virtual bool Login(I_LoginUser vrpUser, string vrpPassword)
        {
            if (vrcLoginManager == null)
            {
                // The manager is cached, so the system type is read only on the first Login that
                // has no injected manager.
                vrcLoginManager = new Cl_LoginHelper(vrcView.SystemType).GetLoginManager();
            }

            return new Cl_LoginUser(vrcLoginManager).Login(vrpUser, vrpPassword);
        }

        public void SetCustomUsers(IEnumerable<I_LoginUser> vrpLoginUsers)
        {
            vrcView.DataSourceUsers = vrpLoginUsers;
            vrcAreCustomUsersSetted = true;
        }
    }
}
