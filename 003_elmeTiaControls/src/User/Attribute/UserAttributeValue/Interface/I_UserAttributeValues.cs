/*
 * List of ClE_UserAttributeValue items together with a ClE_ElmeTiaUser and an I_Common object.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Attribute.UserAttributeValue.Interface
{
    public interface I_UserAttributeValues : I_BaseList<ClE_UserAttributeValue>
    {
        I_Common Common { get; }

        ClE_ElmeTiaUser ElmeTiaUser { get; }
    }
}
