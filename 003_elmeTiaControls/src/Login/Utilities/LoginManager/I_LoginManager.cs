/*
 * Login takes a user and a password and returns a bool. SystemTypes lists the available
 * E_SystemType values.
 */
namespace elmeTia.Controls.Login.Utilities.LoginManager
{
    using System.Collections.Generic;
    using elmeTia.Utilities.User.Utilities;
    using elmeTia.Utilities.MultiSystem.Utilities;

    public interface I_LoginManager
    {
        bool Login(I_LoginUser vrpUser, string vrpPassword);

        IEnumerable<E_SystemType> SystemTypes { get; }
    }
}
