/*
 * Builds a courier dispatch order from stored InPost shipments. It checks that the list is
 * non-empty and that all shipments share one dispatch point. It then resolves that point through
 * Cl_PointsInPost to get its numeric id and pairs the id with the shipments' InPost ids as
 * strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Shipping.Couriers.DTO.InPost.APIRequest.OrderCourier;
using Shipping.Couriers.DTO.InPost.APIResponse.DipsatchPoints;
using Shipping.Context;
using Shipping.Properties;
using Shipping.Utilities.InPost.Points;

namespace Shipping.Utilities.InPost.OrderCourier
{
    using Resources = Shipping.Properties.Resources;
    public class Cl_DispatchOrder
    {
        private Cl_PointsInPost vrcPoints;

        public Cl_DispatchOrder()
        {
            vrcPoints = new Cl_PointsInPost();
        }

        public ClE_DispatchOrder GetDispatcherOrder(IEnumerable<tb_cur_ShipmentInPost> vrpShipment)
        {
            if (vrpShipment == null || !vrpShipment.Any())
            {
                throw new ArgumentException(Resources.NoShipmentsForOrderCourier);
            }

            // Shipments are grouped by their dispatch point value. Two distinct values, for
            // example shipments from points A and B, give two groups and an ArgumentException.
            if (vrpShipment.GroupBy(x => x.inp_DispatchPoint).Count() > 1)
            {
                throw new ArgumentException(Resources.ShipmentDiffrentDispatchPoint);
            }

            int vrlDispatchPointId = 0;
            // Since all shipments share one point, the first shipment's value stands for the whole
            // list. A lookup that returns null means the point is unknown.
            ClE_DispatchPoint vrlDispatchPoint = vrcPoints.GetDispatchPoint(vrpShipment.FirstOrDefault().inp_DispatchPoint);
            if (vrlDispatchPoint == null)
            {
                throw new InvalidOperationException(Resources.NoExistsDispatchPointName);
            }

            vrlDispatchPointId = vrlDispatchPoint.id;

            string[] vrlShipmentId = GetWaybillNumberList(vrpShipment.ToList());

            ClE_DispatchOrder vrlOrder = new ClE_DispatchOrder
            {
                dispatch_point_id = vrlDispatchPointId,
                shipments = vrlShipmentId
            };

            return vrlOrder;
        }

        private string[] GetWaybillNumberList(List<tb_cur_ShipmentInPost> vrpShipment)
        {
            string[] vrlResult = new string[vrpShipment.Count];

            for (int i = 0; i < vrpShipment.Count; i++)
            {
                // The array keeps the order of the input shipments.
                vrlResult[i] = vrpShipment[i].inp_InPostId.ToString();
            }

            return vrlResult;
        }
    }
}
