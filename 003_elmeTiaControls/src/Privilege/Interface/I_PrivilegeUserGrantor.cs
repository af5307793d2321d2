/*
 * Extends the user grantor view with a list of privilege containers and the privileges focused in
 * that list.
 */
using elmeTia.Utilities.Privilege.Utilities;
using System.Collections.Generic;

namespace elmeTia.Controls.Privilege.Interface
{
    public interface I_PrivilegeUserGrantor : I_BaseUserGrantor
    {
        IEnumerable<Cl_PrivilegeContainer> PrivilegeDataSource { get; set; }

        IEnumerable<Cl_PrivilegeContainer> FocusedPrivileges { get; }
    }
}
