/*
 * Query contract that produces a short int shipment number, a full string shipment number and the
 * sequence of shipment template models.
 */
namespace Shipping.DAL.Services.Query.Shipping {
    using System.Collections.Generic;
    using global::Shipping.DAL.Dtos.Input;
    using global::Shipping.DAL.Dtos.Output;

    public interface I_ShippingQueryService {
        int ShortShipmentNumberGenerate();
        string ShipmentFullNumberGenerate();

        IEnumerable<ShipmentTemplateModelDto> ShipmentTemplateListLoad();
    }
}
