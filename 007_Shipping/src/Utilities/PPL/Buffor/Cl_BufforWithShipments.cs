/*
 * Collects the envelope buffers listed by the remote service, each with its shipments, and keeps
 * only buffers holding at least one shipment. A failed fetch for one buffer is logged and that
 * buffer is skipped, so the others still load.
 */
using Shipping.Cl_PPLWebService;
using ShippingCommon;
using System;
using System.Collections.Generic;
using System.Linq;
using Shipping.Utilities.PPL.EnvelopeCleaner.Entity;

namespace Shipping.Utilities.PPL.Buffor
{
    public class Cl_BufforWithShipments
    {
        public List<ClE_BufforWithShipments> GetBufforWithShipments(ElektronicznyNadawca vrpPPLApi)
        {
            errorType[] errors;
            List<ClE_BufforWithShipments> list = new List<ClE_BufforWithShipments>();
            // A null list from the service means no buffers, and the method then returns an empty
            // list, not null.
            buforType[] buforTypeArray = vrpPPLApi.getEnvelopeBuforList(out errors);
            if (buforTypeArray != null)
            {
                foreach (buforType bufor in buforTypeArray)
                {
                    przesylkaType[] shipments = null;
                    try
                    {
                        shipments = vrpPPLApi.getEnvelopeBufor(bufor.idBufor, bufor.idBuforSpecified, out errors);
                    }
                    catch (Exception exception)
                    {
                        Cl_Common.SystemLog.HandleException(exception);
                    }
                    if ((shipments != null) && (shipments.Count() != 0))
                    {
                        list.Add(new ClE_BufforWithShipments { BufforId = bufor.idBufor, BufforShipments = shipments.ToList() });
                    }
                }
            }
            return list;
        }
    }
}
