/*
 * Public contract with a single method for a change of courier account.
 */
namespace Shipping.Interface {
    public interface I_CourierAccount {
        void CourierAccount_Changed();
    }
}
