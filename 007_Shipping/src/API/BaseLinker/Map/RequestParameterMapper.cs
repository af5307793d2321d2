/*
 * Copies the order identifier, courier symbol and waybill number from stored shipment data into a
 * create-package request, and converts the pickup date to Unix seconds.
 */
using Shipping.API.BaseLinker.Map.Interface;
using Shipping.API.BaseLinker.Request.Entity;
using Shipping.Context;
using System;

namespace Shipping.API.BaseLinker.Map {
    public class RequestParameterMapper : IRequestParameterMapper {
        public CreatePackageManualData MapShipmentDataToCreatePackageManualParameters(ClE_ShipmentBaseLinkerData vrpShipmentData) {
            // A null argument yields null strings and PickupDate 0, as does a shipment with no
            // pickup date.
            return new CreatePackageManualData() {
                BaseLinkerOrderIdentifier = vrpShipmentData?.OrderIdentifier,
                CourierCode = vrpShipmentData?.CourierSymbol,
                ShipmentNumber = vrpShipmentData?.WaybillNumber,
                PickupDate = vrpShipmentData?.PickupDate != null ? ((DateTimeOffset)vrpShipmentData.PickupDate.Value).ToUnixTimeSeconds() : 0
            };
        }
    }
}
