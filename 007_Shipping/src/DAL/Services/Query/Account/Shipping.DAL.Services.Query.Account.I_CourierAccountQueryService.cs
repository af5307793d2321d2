/*
 * Read contract for courier accounts: one full output DTO by account id, or a sequence of list
 * models filtered by courier type.
 */
namespace Shipping.DAL.Services.Query.Account {
    using System.Collections.Generic;

    public interface I_CourierAccountQueryService {
        global::Shipping.DAL.Dtos.Output.Cl_CourierAccountOutputDto CourierAccountGet(int courierAccountId);

        IEnumerable<global::Shipping.DAL.Dtos.Output.Cl_CourierAccountListModel> CourierAccountListLoad(int courierType);
    }
}
