using System.Reflection;
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Utilities.User.Utilities;

namespace elmeTia.Controls.User.elmeTiaUser.Presenter
{
    /// <summary>
    /// Lookup of login users by full name; the selected value is the user id. The users are set
    /// by the owner of the control through DataSource.
    /// </summary>
    internal class ClP_UserLookUpEdit : ClP_BaseLookUp<I_LoginUser>
    {
        public ClP_UserLookUpEdit(I_BaseList<I_LoginUser> vrpView)
            : base(vrpView)
        {
        }

        public override void LoadDataSource()
        {
        }

        protected internal override PropertyInfo DisplayMember => GetProperty(x => x.FullName);

        protected internal override PropertyInfo ValueMember => GetProperty(x => x.Id);

        protected internal override string NullText => "Wybierz użytkownika";
    }
}
