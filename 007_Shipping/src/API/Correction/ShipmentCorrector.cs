/*
 * Chooses the shipment corrector for a shipment's courier type. Only the InPost corrector receives
 * the shipment; the others run the base class's empty hooks.
 */
using System;
using Shipping.API.Correction.Couriers;
using Shipping.API.Correction.Interface;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;

namespace Shipping.API.Correction
{
    public class ShipmentCorrector
    {
        /// <summary>
        /// Every case returns a BaseShipmentCorrector subclass, so the caller can run
        /// CorrectShipment and then read PhoneNumber and CompanyName.
        /// </summary>
        public IShipmentCorrector CreateShipmentCorrector(tb_cur_Shipment shipment)
        {
            switch (shipment.CourierType)
            {
                case ECourierType.InPost: return new InPostShipmentCorrector(shipment);
                case ECourierType.DHL: return new DHLShipmentCorrector();
                case ECourierType.PPL: return new PPLShipmentCorrector();
                case ECourierType.UPS: return new PPLShipmentCorrector();
                case ECourierType.GLS: return new GLSShipmentCorrector();
                case ECourierType.FedEx: return new FedExShipmentCorrector();
                case ECourierType.DPD: return new DPDShipmentCorrector();
                case ECourierType.PEKAES: return new PekaesShipmentCorrector();
                case ECourierType.Ruch: return new RuchShipmentCorrector();
                case ECourierType.CZL: return new CZLShipmentCorrection();
                case ECourierType.AllegroOne: return new AllegroOneShipmentCorrector();
                // A courier type without a case throws instead of getting a corrector that does
                // nothing.
                default: throw new InvalidOperationException("Nie obsługiwany typ kuriera");
            }
        }
    }
}
