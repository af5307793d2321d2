/*
 * List of ClE_AttributeValue items that also exposes a ClE_UserAttribute and an I_Common object.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Attribute.AttributeValue.Interface
{
    public interface I_AttributeValues : I_BaseList<ClE_AttributeValue>
    {
        I_Common Common { get; }

        ClE_UserAttribute UserAttribute { get; }
    }
}
