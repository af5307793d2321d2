using System.Security.Principal;

namespace elmeTia.Utilities.SysAdminChecker
{
    /// <summary>
    /// Asks Windows whether the current process user is in the Administrators role.
    /// </summary>
    public class Cl_SysAdminChecker : I_SysAdminChecker
    {
        public bool IsRunningAsAdmin()
        {
            return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
        }
    }
}
