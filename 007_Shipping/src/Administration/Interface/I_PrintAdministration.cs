/*
 * Print administration form view; it adds no members to the base form contract.
 */
using elmeTia.Controls.BaseForms.Interface;

namespace Shipping.Administration.Interface
{
    public interface I_PrintAdministration : I_BaseForm
    {
    }
}
