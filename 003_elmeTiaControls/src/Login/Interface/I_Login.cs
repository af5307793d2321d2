/*
 * Login view holding the users to choose from and reporting an E_SystemType.
 */
namespace elmeTia.Controls.Login.Interface
{
    using System.Collections.Generic;
    using elmeTia.Utilities.User.Utilities;
    using elmeTia.Utilities.MultiSystem.Utilities;

    public interface I_Login
    {
        IEnumerable<I_LoginUser> DataSourceUsers { get; set; }

        E_SystemType SystemType { get; }
    }
}
