/*
 * Pekaes corrector; base hooks apply, changing neither phone nor company.
 */
using Shipping.API.Correction.Base;
using Shipping.API.Correction.DTO;
using Shipping.Context;

namespace Shipping.API.Correction.Couriers
{
    public class PekaesShipmentCorrector : BaseShipmentCorrector 
    {
    }
}
