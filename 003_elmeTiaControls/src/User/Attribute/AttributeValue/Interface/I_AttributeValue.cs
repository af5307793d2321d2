/*
 * Edit form for one attribute value: an entity base form that exposes the value, the related user
 * attribute and an I_Common object.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Attribute.AttributeValue.Interface
{
    public interface I_AttributeValue : I_EntityBaseForm
    {
        ClE_UserAttribute UserAttribute { get; }

        ClE_AttributeValue AttributeValue { get; }

        I_Common Common { get; }
    }
}
