/*
 * Refreshes the stored receiving points for one courier type. UpdateReceivingPoint sends
 * ECourierType.PPL and ECourierType.Ruch to their private updaters and throws a plain Exception
 * for any other type. Each updater logs failures through Cl_Common.SystemLog instead of
 * rethrowing, so a true result means only that the type was supported, not that the refresh
 * succeeded.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Business.ReceivingPoints;
using Shipping.Context;
using Shipping.Utilities;
using Shipping.Utilities.InPost.Points;
using Shipping.Utilities.PPL.ReceivingPoints;
using Shipping.Utilities.Ruch.ReceivingPoints;
using ShippingCommon;
using System;

namespace Shipping.ReceivingPoints
{
    public class ReceivingPointManager
    {
        public bool UpdateReceivingPoint(ECourierType courierType)
        {
            switch (courierType)
            {
                case ECourierType.PPL:
                    UpdatePPLReceivingPoints();
                    return true;

                case ECourierType.Ruch:
                    UpdateRuchReceivingPoints();
                    return true;

                default:
                    throw new Exception("Dla tego typu kuriera operacja aktualizacji punktów odbioru nie jest możliwa");
            }
        }

        private void UpdatePPLReceivingPoints()
        {
            try
            {
                Cl_ReceivingPointPPL vrlReceivingPointPPL = new Cl_ReceivingPointPPL(E_ReceivingPoint.ShipmentPPL);
                vrlReceivingPointPPL.UpdateReceivingPoints();
            }
            catch (Exception vrpExc)
            {
                Cl_Common.SystemLog.HandleException(vrpExc);
            }
        }

        private void UpdateRuchReceivingPoints()
        {
            // The updater is built outside the try, so an exception from its constructor reaches
            // the caller unlogged; on the PPL path construction sits inside the try.
            Cl_ReceivingPointRuch vrlReceivingPointRuch = new Cl_ReceivingPointRuch();
            try
            {
                vrlReceivingPointRuch.UpdateDestinationLocalizationRuch();
            }
            catch (Exception vrpExc)
            {
                Cl_Common.SystemLog.HandleException(vrpExc);
            }
        }
    }
}
