/*
 * InvalidOperationException subtype that carries only a message for shipment validation failures.
 */
using System;

namespace Shipping.BackgroundShipment.Exceptions
{
    public class Cl_ShipmentValidationException : InvalidOperationException
    {
        public Cl_ShipmentValidationException(string vrpMessage) : base(vrpMessage)
        {

        }
    }
}
