/*
 * Reloads privileges, returns them as Cl_PrivilegeContainer items, and reports through IsAdvanced
 * whether advanced access applies.
 */
namespace elmeTia.Utilities.Privilege.Interface
{
    using elmeTia.Utilities.Privilege.Utilities;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;

    public interface I_PrivilegeManager
    {
        void ReloadPrivileges();
        IEnumerable<Cl_PrivilegeContainer> GetPrivileges();
        bool IsAdvanced();
    }
}
