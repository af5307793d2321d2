/*
 * Declares the mapping from shipment data to the parameters of a manual package-creation request.
 */
using Shipping.API.BaseLinker.Request.Entity;
using Shipping.Context;

namespace Shipping.API.BaseLinker.Map.Interface
{
    internal interface IRequestParameterMapper
    {
        CreatePackageManualData MapShipmentDataToCreatePackageManualParameters(ClE_ShipmentBaseLinkerData crpShipmentData);
    }
}
