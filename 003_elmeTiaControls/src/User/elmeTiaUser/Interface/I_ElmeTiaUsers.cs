/*
 * List of ClE_ElmeTiaUser items together with an I_Common object.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.elmeTiaUser.Interface
{
    public interface I_ElmeTiaUsers: I_BaseList<ClE_ElmeTiaUser>
    {
        I_Common Common { get; }
    }
}
