/*
 * Groups the read-side services behind one object. The constructor gives the same connection
 * string to four query services: shipping, system document, courier account and shipment address.
 * Each is exposed through a get-only property, so the set is fixed for the aggregate's lifetime.
 * Callers reach every read query through this object.
 */
using Shipping.DAL.Services.Query.Account;
using Shipping.DAL.Services.Query.Address;
using Shipping.DAL.Services.Query.Shipping;
using Shipping.DAL.Services.Query.SystemDocument;

namespace Shipping.DAL.Aggregator
{
    public class Cl_QueryAggregate : I_QueryAggregate
    {
        public Cl_QueryAggregate(string vrpConnectionString)
        {
            ShippingQueryService = new Cl_ShippingQueryService(vrpConnectionString);
            SystemDocumentQueryService = new Cl_SystemDocumentQueryService(vrpConnectionString);
            CourierAccountQueryService = new Cl_CourierAccountQueryService(vrpConnectionString);
            ShippingAddressQueryService = new Cl_ShipmentAddressQueryService(vrpConnectionString);
        }

        public I_ShippingQueryService ShippingQueryService { get; }

        public I_SystemDocumentQueryService SystemDocumentQueryService { get; }

        public I_CourierAccountQueryService CourierAccountQueryService { get; }

        public I_ShipmentAddressQueryService ShippingAddressQueryService { get; }
    }
}
