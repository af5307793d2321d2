/*
 * Internal list of ClE_AttributeValue items for a lookup editor, which also exposes an attribute
 * id.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Attribute.AttributeValue.Interface
{
    internal interface I_AttributeValueLookUpEdit : I_BaseList<ClE_AttributeValue>
    {
        int AttributeId { get; }
    }
}
