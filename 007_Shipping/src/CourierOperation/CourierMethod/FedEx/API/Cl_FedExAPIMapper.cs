/*
 * Wraps two FedEx service calls. Each call opens its own client and disposes it when the call
 * returns, so no client is shared between calls.
 */
using Shipping.Cl_FedExWebService;
using Shipping.Context;
using Shipping.Utilities.FedEx.CreateOrderCourier;
 

namespace Shipping.CourierOperation.CourierMethod.FedEx.API
{
    public class Cl_FedExAPIMapper
    {
        public void OrderCourier(tb_cur_ShipmentFedEx vrpShipment, string vrpAccessKey)
        {
            using (iKlientService vrlFedExService = new iKlientService())
            {
                Cl_CourierOrderCreatorFedEx vrlOrderToPickUpCreator = new Cl_CourierOrderCreatorFedEx();
                // The creator receives the open client, so the order it builds comes from the same
                // service instance that then submits it with the access key.
                var vrlEventPickupZlecenieV2DTO = vrlOrderToPickUpCreator.CreateOrderToPickUp(vrlFedExService, vrpShipment);
                vrlFedExService.dodajZlecenieV2(vrpAccessKey, vrlEventPickupZlecenieV2DTO);                
            }
        }
        
        public byte[] PrintDispatchConfirmation(tb_cur_Shipment vrpShipment, string vrpAccessKey)
        {
            using (iKlientService vrlFedExService = new iKlientService())
            {
                return vrlFedExService.wydrukjList(vrpAccessKey, vrpShipment.sh_waybillnumber);
            }
        }
    }
}
