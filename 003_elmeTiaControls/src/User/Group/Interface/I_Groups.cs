/*
 * List of ClE_Group items together with an I_Common object.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Group.Interface
{
    public interface I_Groups : I_BaseList<ClE_Group>
    {
        I_Common Common { get; }
    }
}
