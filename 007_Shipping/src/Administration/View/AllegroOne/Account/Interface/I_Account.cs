/*
 * Allegro One account edit form view; it adds nothing to the entity form contract.
 */
using elmeTia.Controls.BaseForms.Interface;

namespace Shipping.Administration.View.AllegroOne.Account.Interface
{
    public interface I_Account : I_EntityBaseForm
    {
    }
}
