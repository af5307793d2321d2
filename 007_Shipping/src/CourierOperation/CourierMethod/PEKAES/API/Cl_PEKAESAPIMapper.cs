/*
 * Wraps two calls to the PEKAES ugogate_001 web service, each on a new client disposed after the
 * call and authenticated with the shipment account's login as an integer and its decrypted
 * password. One releases waybill numbers for a receive date; the other fetches a printout by file
 * name.
 */
using Shipping.Context;
using System;
using Shipping.Cl_PEKAESWebService;

namespace Shipping.CourierOperation.CourierMethod.PEKAES.API
{
    public class Cl_PEKAESAPIMapper
    {
        public UgoGateAnswer ReleaseShipments(tb_cur_Shipment vrpShipment, string[] vrpShipmentWaybillNumberList, DateTime vrpReceiveDate)
        {
            using (var ws = new Cl_PEKAESWebService.ugogate_001())
            {
                // A login that isn't numeric throws FormatException here, before any request is
                // sent.
                return ws.ReleaseShipments(Convert.ToInt32(vrpShipment.Account.Login), vrpShipment.Account.DecryptedPassword, vrpShipmentWaybillNumberList, vrpReceiveDate);
            }
        }
        public ReturnedFile PrintDispatchConfirmation(tb_cur_Shipment vrpShipment, string vrpFileName)
        {
            using (var ws = new Cl_PEKAESWebService.ugogate_001())
            {
                return ws.GetPrintout(Convert.ToInt32(vrpShipment.Account.Login), vrpShipment.Account.DecryptedPassword, vrpFileName);
            }
        }
    }
}
