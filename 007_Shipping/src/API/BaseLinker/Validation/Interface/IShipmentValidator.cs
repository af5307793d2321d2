/*
 * Checks a shipment for BaseLinker. Its status and whether it was already sent are looked up by id
 * through a passed Cl_MyContext, and the shipment data itself is validated into a
 * ValidationResult.
 */
using Shipping.Context;
using Shipping.Utilities.Result.Entity;

namespace Shipping.API.BaseLinker.Validation.Interface
{
    interface IShipmentValidator
    {
        bool CheckIfShipmentHasProperStatus(Cl_MyContext vrpContext, int vrpShipmentId);
        ValidationResult CheckBaseLinkerShipmentDataIsValid(ClE_ShipmentBaseLinkerData vrpShipmentData);
        bool CheckIfShipmentWasSentToBaselinker(Cl_MyContext vrpContext, int vrpShipmentId);
    }
}
