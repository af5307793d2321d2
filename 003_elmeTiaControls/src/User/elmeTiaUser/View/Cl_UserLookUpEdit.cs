/*
 * Toolbox-visible lookup of login users whose behaviour comes from the base lookup edit and the
 * ClP_UserLookUpEdit presenter it creates.
 */
using System.ComponentModel;
using elmeTia.Controls.BaseLookUp.Presenter;
using elmeTia.Controls.BaseLookUp.View;
using elmeTia.Controls.User.elmeTiaUser.Presenter;
using elmeTia.Utilities.User.Utilities;

namespace elmeTia.Controls.User.elmeTiaUser.View
{
    [ToolboxItem(true)]
    public class Cl_UserLookUpEdit : Cl_BaseLookUpEdit<I_LoginUser>
    {
        protected override ClP_BaseLookUp<I_LoginUser> CreatePresenter()
        {
            return new ClP_UserLookUpEdit(this);
        }
    }
}
