using System.Linq;
using System.Reflection;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Utilities.User.Business;
using elmeTia.Utilities.User.Utilities;

namespace elmeTia.Controls.User.elmeTiaUser.Presenter
{
    /// <summary>
    /// Lookup of users by full name; the selected value is the user id. It loads the framework's
    /// active users (whose ids the user menus are saved under) unless its owner has already given
    /// it users, as the login does with the ERP's users.
    /// </summary>
    internal class ClP_UserLookUpEdit : ClP_BaseLookUp<I_LoginUser>
    {
        public ClP_UserLookUpEdit(I_BaseList<I_LoginUser> vrpView)
            : base(vrpView)
        {
        }

        public override void LoadDataSource()
        {
            if (this.vrcView.DataSource == null)
                this.vrcView.DataSource = new ClM_ElmeTiaUser().ActiveUsersLoad().ToList<I_LoginUser>();
        }

        protected internal override PropertyInfo DisplayMember => GetProperty(x => x.FullName);

        protected internal override PropertyInfo ValueMember => GetProperty(x => x.Id);

        protected internal override string NullText => "Wybierz użytkownika";
    }
}
