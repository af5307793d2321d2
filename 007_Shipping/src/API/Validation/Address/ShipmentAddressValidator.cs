/*
 * Picks the address validator that matches a shipment's CourierType and hands it the same
 * shipment, so callers work only through IShipmentAddressValidator. Eleven courier types are
 * mapped, and any other value throws InvalidOperationException.
 */
using Shipping.API.Validation.Address.Couriers;
using Shipping.API.Validation.Address.Interface;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using System;

namespace Shipping.API.Validation.Address
{
    public class ShipmentAddressValidator
    {
        /// <summary>
        /// Each call builds a new validator. The validator reads the shipment when its properties
        /// are read, so later edits to the shipment show up in later reads. Most validators also
        /// cast the shipment to their courier's subtype and read fields through that cast.
        /// </summary>
        public IShipmentAddressValidator CreateValidator(tb_cur_Shipment vrpShipment)
        {
            switch (vrpShipment.CourierType)
            {
                case ECourierType.DHL: return new DHLAddressValidator(vrpShipment);
                case ECourierType.PPL: return new PPLAddressValidator(vrpShipment);
                case ECourierType.UPS: return new UPSAddressValidator(vrpShipment);
                case ECourierType.GLS: return new GLSAddressValidator(vrpShipment);
                case ECourierType.FedEx: return new FedExAddressValidator(vrpShipment);
                case ECourierType.InPost: return new InPostAddressValidator(vrpShipment);
                case ECourierType.DPD: return new DPDAddressValidator(vrpShipment);
                case ECourierType.PEKAES: return new PekaesAddressValidator(vrpShipment);
                case ECourierType.Ruch: return new RuchAddressValidator(vrpShipment);
                case ECourierType.CZL: return new CZLAddressValidator(vrpShipment);
                case ECourierType.AllegroOne: return new AllegroOneAddressValidator(vrpShipment);
                    // Fallback for any CourierType not listed above; no validator is returned.
                    default: throw new InvalidOperationException("Niobsługiwany typ kuriera.");
            }
        }      
    }
}
