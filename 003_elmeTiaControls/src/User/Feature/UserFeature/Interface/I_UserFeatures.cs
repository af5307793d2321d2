/*
 * List of ClE_UserFeature items together with a ClE_ElmeTiaUser and an I_Common object.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Feature.UserFeature.Interface
{
    public interface I_UserFeatures : I_BaseList<ClE_UserFeature>
    {
        I_Common Common { get; }

        ClE_ElmeTiaUser ElmeTiaUser { get; }
    }
}
