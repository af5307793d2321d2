/*
 * Role edit form: an entity base form that exposes the role's symbol and a readable and writable
 * list of privilege containers.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities.Privilege.Utilities;
using System.Collections.Generic;

namespace elmeTia.Controls.Privilege.Role.Interface
{
    public interface I_Role : I_EntityBaseForm
    {
        string Symbol { get; }

        IEnumerable<Cl_PrivilegeContainer> PrivilegeDataSource { get; set; }
    }
}
