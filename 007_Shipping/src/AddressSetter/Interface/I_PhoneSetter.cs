/*
 * Sets the phone numbers on the shipment address it is given.
 */
using Shipping.Context;

namespace Shipping.AddressSetter.Interface
{
    public interface I_PhoneSetter
    {
        void SetPhoneNumbers(ClE_ShipmentAddress vrlShipmentAddress);
    }
}
