/*
 * Looks up Ruch receiving points. Three methods query the context passed in, returning every
 * point, only available points, or points with one destination code, each as a materialized list.
 * The description method instead reads the shared Cl_Model.Instance and formats one matching point
 * into a single text line.
 */
using Shipping.Context;
using Shipping.View.ManyDocumentsInShipment.DeliveryPointChooser.Interface;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.Business.ReceivingPoints
{
    class ClM_ReceivingPointRuch : I_ShipmentPointManager
    {
        /// <summary>
        /// Pobranie punktów odbiory do dostaw kuriera przez operatora Ruch dostepnych we wszystkich oddziałacy Ruchu
        /// </summary>
        public List<ReceivingPointRuch> GetReceivingPointRuch(Cl_MyContext vrpContext)
        {
            // No filter, so the whole table is loaded into memory.
            var vrlPoints = from vrlDestinationPointRuch in vrpContext.ReceivingPointsRuch
                            select vrlDestinationPointRuch;
            return vrlPoints.ToList();
        }

        public List<ReceivingPointRuch> GetReceivingPointActiveRuch(Cl_MyContext vrpContext)
        {
            // Only rows whose Available flag is true are kept.
            var vrlPoints = from vrlDestinationPointRuch in vrpContext.ReceivingPointsRuch
                            where vrlDestinationPointRuch.Available
                            select vrlDestinationPointRuch;
            return vrlPoints.ToList();
        }

        /// <summary>
        /// The code must match exactly; any number of points may share it, so the result can be
        /// empty or hold several.
        /// </summary>
        public List<ReceivingPointRuch> GetReceivingPointRuchByDestinationCode(Cl_MyContext vrpContext, string vrpDestinationCode)
        {
            var vrlPoints = from vrlDestinationPointRuch in vrpContext.ReceivingPointsRuch
                            where vrlDestinationPointRuch.DestinationCode == vrpDestinationCode
                            select vrlDestinationPointRuch;
            return vrlPoints.ToList();
        }

        public string GetShipmentPointDescriptionByCode(string vrpDestinationCode)
        {
            // This reads the shared model singleton, not a context argument, so its data matches
            // whatever that model holds.
            var vrlDestination = from vrlDestinationPointRuch in Model.Cl_Model.Instance.ReceivingPointsRuch
                                 where vrlDestinationPointRuch.DestinationCode == vrpDestinationCode
                                 select new
                                 {
                                     vrlDestinationPointRuch.City,
                                     vrlDestinationPointRuch.Address,
                                     vrlDestinationPointRuch.Province
                                 };
            // Each FirstOrDefault re-runs the query; with several matches the first point is used.
            // For example, City "A", Address "B 1" and Province "C" give "A ul.B 1 woj. C".
            if (vrlDestination.Any())
            {
                return string.Format("{0} ul.{1} woj. {2}", vrlDestination.FirstOrDefault().City, vrlDestination.FirstOrDefault().Address, vrlDestination.FirstOrDefault().Province);
            }
            // An unknown code yields an empty string rather than null.
            return string.Empty;
        }
    }
}
