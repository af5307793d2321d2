/*
 * Adds nothing to I_EntityBaseForm; ClP_CourierAccount takes its views.
 */
using elmeTia.Controls.BaseForms.Interface;

namespace Shipping.Administration.View.CourierAccounts.Interface
{
    public interface I_CourierAccount : I_EntityBaseForm
    {
    }
}
