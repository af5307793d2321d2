/*
 * Write contract for courier accounts. Insert returns an int, update and delete return nothing,
 * and SetAccountAsDefault takes a courier type together with an account id.
 */
namespace Shipping.DAL.Services.Command.CourierAccount {
    using Shipping.DAL.Dtos.Input;

    public interface I_CourierAccountCommandService {
        int CourierAccountInsert(Cl_CourierAccountInputDto courierAccount);

        void CourierAccountUpdate(Cl_CourierAccountInputDto courierAccount);

        void CourierAccountDelete(int accountId);

        void SetAccountAsDefault(int courierType, int accountId);
    }
}
