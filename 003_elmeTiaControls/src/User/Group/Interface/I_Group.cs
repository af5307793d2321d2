/*
 * Edit form for one ClE_Group that also exposes an I_Common object.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Group.Interface
{
    public interface I_Group : I_EntityBaseForm
    {
        ClE_Group Group { get; }

        I_Common Common { get; }
    }
}
