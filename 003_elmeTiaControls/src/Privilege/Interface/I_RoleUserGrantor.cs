/*
 * Extends the user grantor view with a role list and the roles focused in it.
 */
using elmeTia.Utilities.Privilege.Entity;
using System.Collections.Generic;

namespace elmeTia.Controls.Privilege.Interface
{
    public interface I_RoleUserGrantor:I_BaseUserGrantor
    {
        IEnumerable<ClE_Role> RoleDataSource { get; set; }

        IEnumerable<ClE_Role> FocusedRoles { get; }
    }
}
