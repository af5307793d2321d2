/*
 * Edit form for one ClE_ElmeTiaUser that also exposes an I_Common object.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.elmeTiaUser.Interface
{
    public interface I_ElmeTiaUser : I_EntityBaseForm
    {
        ClE_ElmeTiaUser ElmeTiaUser { get; }

        I_Common Common { get; }
    }
}
