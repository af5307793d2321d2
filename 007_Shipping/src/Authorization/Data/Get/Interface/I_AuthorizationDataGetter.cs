/*
 * Contract for obtaining connection parameters for a courier, optionally per account.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Entity;

namespace Shipping.Authorization.Data.Get.Interface
{
    public interface I_AuthorizationDataGetter
    {
        /// <summary>
        /// Callers may omit the account id, which then passes 0.
        /// </summary>
        ClE_ConnectionParameter GetConnectionParameter(ECourierType vrpCourier, int vrpCourierAccountId = 0);
    }
}
