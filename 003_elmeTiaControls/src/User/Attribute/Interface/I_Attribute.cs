/*
 * Internal edit form for a single user attribute that also exposes an I_Common object.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Attribute.Interface
{
    internal interface I_Attribute : I_EntityBaseForm
    {
        ClE_UserAttribute UserAttribute { get; }

        I_Common Common { get; }
    }
}
