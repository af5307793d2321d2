/*
 * UPS corrector with no overrides, changing no shipment field at all.
 */
using Shipping.API.Correction.Base;
using Shipping.Context;

namespace Shipping.API.Correction.Couriers
{
    public class UPSShipmentCorrector : BaseShipmentCorrector 
    {
    }
}
