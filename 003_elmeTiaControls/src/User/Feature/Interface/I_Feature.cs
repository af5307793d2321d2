/*
 * Internal edit form for one ClE_Feature that also exposes an I_Common object.
 */
using elmeTia.Controls.BaseForms.Interface;
using elmeTia.Utilities;
using elmeTia.Utilities.User.Entity;

namespace elmeTia.Controls.User.Feature.Interface
{
    internal interface I_Feature : I_EntityBaseForm
    {
        ClE_Feature Feature { get; }

        I_Common Common { get; }
    }
}
