/*
 * Groups four read-only query services. The property ShippingAddressQueryService has the type
 * I_ShipmentAddressQueryService, so search by type name when tracing it.
 */
namespace Shipping.DAL.Aggregator {
    using Shipping.DAL.Services.Query.Account;
    using Shipping.DAL.Services.Query.Address;
    using Shipping.DAL.Services.Query.Shipping;
    using Shipping.DAL.Services.Query.SystemDocument;

    public interface I_QueryAggregate {
        I_ShippingQueryService ShippingQueryService { get; }
        I_SystemDocumentQueryService SystemDocumentQueryService { get; }
        I_CourierAccountQueryService CourierAccountQueryService { get; }
        I_ShipmentAddressQueryService ShippingAddressQueryService { get; }
    }
}
