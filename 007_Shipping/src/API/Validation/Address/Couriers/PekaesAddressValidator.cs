/*
 * Uses the base address checks unchanged; the constructor only keeps a Pekaes-typed copy of the
 * shipment, which is null for any other shipment subtype.
 */
using Shipping.API.Validation.Address.Base;
using Shipping.Context;

namespace Shipping.API.Validation.Address.Couriers
{
    public class PekaesAddressValidator : BaseShipmentAddressValidator
    {
        
        private tb_cur_ShipmentPekaes _shipment;

        public PekaesAddressValidator(tb_cur_Shipment shipment)
            : base(shipment)
        {
            _shipment = shipment as tb_cur_ShipmentPekaes;
        }
    }
}
