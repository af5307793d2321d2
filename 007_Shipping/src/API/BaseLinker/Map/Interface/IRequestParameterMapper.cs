/*
 * Declares the single mapping step that turns stored BaseLinker shipment data into create-package
 * request fields.
 */
using Shipping.API.BaseLinker.Request.Entity;
using Shipping.Context;

namespace Shipping.API.BaseLinker.Map.Interface {
    public interface IRequestParameterMapper {
        CreatePackageManualData MapShipmentDataToCreatePackageManualParameters(ClE_ShipmentBaseLinkerData vrpShipmentData);
    }
}
