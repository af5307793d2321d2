/*
 * Builds the courier-specific I_Courier handler for a shipment by switching on the CourierType
 * stored on the shipment. Each listed courier has its own class built from the shipment, and most
 * of these also receive vrpShowMessage. DPD and Ruch also receive the selected shipments when that
 * list is supplied. None, or any value without a case, ends in an exception instead of a handler.
 */
using System;
using System.Collections.Generic;
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Context;
using Shipping.Couriers;
using Shipping.Interface;
using Shipping.Properties;

namespace Shipping.API.Courier
{
    using Resources = Shipping.Properties.Resources;
    class Cl_CourierManagerCreator
    {
        public I_Courier CreateCourierManager(ECourierType vrpCourier, tb_cur_Shipment vrpShipment, bool vrpShowMessage, IEnumerable<tb_cur_Shipment> vrpSelectedShipments = null)
        {
            I_Courier vrlCourierManager;

            // The choice reads vrpShipment.CourierType, so the handler follows the value saved on
            // the shipment; a shipment saved as GLS yields Cl_GLS.
            switch (vrpShipment.CourierType)
            {
                case ECourierType.DHL:
                    vrlCourierManager = new Cl_DHL24(vrpShipment, vrpShowMessage);
                    break;
                case ECourierType.PPL:
                    vrlCourierManager = new Cl_PPL(vrpShipment, vrpShowMessage);
                    break;
                case ECourierType.UPS:
                    vrlCourierManager = new Cl_UPS(vrpShipment, vrpShowMessage);
                    break;
                case ECourierType.GLS:
                    vrlCourierManager = new Cl_GLS(vrpShipment, vrpShowMessage);
                    break;
                case ECourierType.FedEx:
                    vrlCourierManager = new Cl_FedEx(vrpShipment, vrpShowMessage);
                    break;
                case ECourierType.InPost:
                    vrlCourierManager = new Cl_InPostShipX(vrpShipment, vrpShowMessage);
                    break;
                case ECourierType.DPD:
                    // A null list selects the single-shipment constructor; any non-null list, even
                    // an empty one, goes to the overload that takes the selected shipments.
                    if (vrpSelectedShipments == null)
                        vrlCourierManager = new Cl_DPD(vrpShipment, vrpShowMessage);
                    else
                        vrlCourierManager = new Cl_DPD(vrpShipment, vrpShowMessage, vrpSelectedShipments);
                    break;
                case ECourierType.PEKAES:
                    vrlCourierManager = new Cl_PEKAES(vrpShipment, vrpShowMessage);
                    break;
                case ECourierType.Ruch:
                    // The shipment must really be a tb_cur_ShipmentRuch, or the cast throws
                    // InvalidCastException; the list handling matches the DPD case.
                    if (vrpSelectedShipments == null)
                        vrlCourierManager = new Cl_Ruch((tb_cur_ShipmentRuch)vrpShipment, vrpShowMessage);
                    else
                        vrlCourierManager = new Cl_Ruch((tb_cur_ShipmentRuch)vrpShipment, vrpShowMessage, vrpSelectedShipments);
                    break;
                // The CZL and AllegroOne handlers take only the shipment, so vrpShowMessage has no
                // effect for them.
                case ECourierType.CZL:
                    vrlCourierManager = new Cl_CzechLogistik(vrpShipment);
                    break;
                case ECourierType.AllegroOne:
                    vrlCourierManager = new Cl_AllegroOne(vrpShipment);
                    break;
                // Reached for None and for any unlisted value, so a shipment with no chosen
                // courier fails here with the resource message.
                default:
                    throw new System.Exception(Resources.cnsNoCourierSelected);
            }

            return vrlCourierManager;
        }
    }
}
