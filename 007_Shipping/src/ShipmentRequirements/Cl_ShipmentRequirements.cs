using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Authorization.Data.Get;
using Shipping.Connection;
using Shipping.Entity;
using Shipping.Utilities.CustomException;

namespace Shipping.ShipmentRequirements
{
    /// <summary>
    /// InPost and Poczta Polska shipments are opened only while the courier's service answers with
    /// the account's login data; the other couriers need no connection to open one.
    /// </summary>
    public class Cl_ShipmentRequirements
    {
        public void CheckRequireConnectionToOpenShipment(ECourierType vrpCourier, int vrpCourierAccountId = 0)
        {
            if (RequiresConnection(vrpCourier))
            {
                CheckRequireConnectionToOpenShipment(vrpCourier, new Cl_AuthorizationDataGetter().GetConnectionParameter(vrpCourier, vrpCourierAccountId));
            }
        }

        public void CheckRequireConnectionToOpenShipment(ECourierType vrpCourier, ClE_ConnectionParameter vrpConnectionParameter)
        {
            if (RequiresConnection(vrpCourier) && !new Cl_ConnectionChecker().CheckConnection(vrpCourier, vrpConnectionParameter).Result)
            {
                throw new Cl_CourierConnectionException(string.Format(Properties.Resources.ConnectionWithCourierFailed, vrpCourier));
            }
        }

        private bool RequiresConnection(ECourierType vrpCourier)
        {
            return vrpCourier == ECourierType.InPost || vrpCourier == ECourierType.PPL;
        }
    }
}
