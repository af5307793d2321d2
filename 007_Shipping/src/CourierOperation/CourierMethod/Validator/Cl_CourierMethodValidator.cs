/*
 * Validates a batch of shipments before a courier method runs on it, and throws ArgumentException
 * when the batch fails a check. One check hands the whole batch to a shipment-to-courier fit
 * checker. The other check collects every shipment whose status is not in an allowed list.
 */
using Shipping.Context;
using Shipping.Resources.Errors;
using Shipping.Utilities;
using Shipping.Utilities.CheckShipmentFitToCourier;
using System;
using System.Collections.Generic;

namespace Shipping.CourierOperation.CourierMethod.Validator
{
    public class Cl_CourierMethodValidator<T> where T : class
    {
        private Cl_ShipmentFitToCourierChecker<T> vrcShipmentFitToCourierChecker;

        public Cl_CourierMethodValidator()
        {
            vrcShipmentFitToCourierChecker = new Cl_ShipmentFitToCourierChecker<T>();
        }

        /// <summary>
        /// Poprawosc przesylek do danego kuriera
        /// </summary>
        public void CheckShipmentsToFitCourier(IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            // The checker gives one verdict for the whole batch, so a single false result rejects
            // every shipment in it with the resource message.
            if (!vrcShipmentFitToCourierChecker.CheckShipmentsFitToCourier(vrpShipments))
            {
                throw new ArgumentException(ErrorMessageResources.ExistsShipmentFromOtherCourier);
            }
        }

        /// <summary>
        /// Scans every shipment before throwing, so one exception lists all offenders. For example,
        /// two bad shipments give "A1; B2; " in the message. An empty shipment sequence passes.
        /// </summary>
        public void CheckSuitableStatus(List<E_ShipmentStatus> vrpStatus, IEnumerable<tb_cur_Shipment> vrpShipments)
        {
            string wrongStatusShipments = string.Empty;

            foreach (var shipment in vrpShipments)
            {
                if (!vrpStatus.Contains(shipment.StatusEnum))
                {
                    wrongStatusShipments += shipment.sh_fullnumber + "; ";
                }
            }

            if (!string.IsNullOrEmpty(wrongStatusShipments))
            {
                throw new ArgumentException($"Przesyłki o numerach: {wrongStatusShipments} nie posiadają odpowiedniego statusu.");
            }
        }


    }
}
