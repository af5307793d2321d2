/*
 * Declares no members of its own; the view offers only I_BaseForm.
 */
using elmeTia.Controls.BaseForms.Interface;

namespace Shipping.Administration.View.AllegroOne.AccountVerification.Interface
{
    public interface I_AccountVerification : I_BaseForm
    {
    }
}
