/*
 * Splits shipments into batches for the courier operations. First they are grouped by courier
 * account, then within each account by courier type. The result lists, for each account id, its
 * grouped shipments paired with their courier type. Both levels throw ArgumentException on a null
 * or empty input.
 */
using Shipping.CourierOperation.Operation.GroupedShipment.Entity;
using Shipping.CourierOperation.Operation.GroupedShipment.Interface;
using Shipping.Application.Shared.Courier.Enumeration; // Dla ECourierType
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.CourierOperation.Operation.GroupedShipment
{
    public class Cl_GroupedShipmentCreator : I_GroupedShipmentCreator
    {
        public IEnumerable<(IEnumerable<(ClE_GroupedShipment, ECourierType)>, int)> GetGroupedShipmentsByAccountAndCourier(IEnumerable<Context.tb_cur_Shipment> vrpShipments)
        {
            // Sprawdzenie poprawności parametrów wejściowych
            if (vrpShipments == null || !vrpShipments.Any())
            {
                throw new ArgumentException("Nie podano przesyłek do grupowania.");
            }

            // Grupowanie przesyłek według ID konta
            var groupedShipments = vrpShipments.GroupBy(x => x.sh_CourierAccountId ?? 11);

            List<(IEnumerable<(ClE_GroupedShipment gs, ECourierType courierType)> shipments, int accountId)> result = new List<(IEnumerable<(ClE_GroupedShipment gs, ECourierType courierType)> shipments, int accountId)>();
            
            //Wywolanie a nastepnie dodanie jej do resulta
            foreach (var groupShipment in groupedShipments)
            {
                // Each account group is non-empty, so the nested grouping call never hits its
                // empty-input check.
                result.Add((GetGroupedShipmentsByCourier(groupShipment), groupShipment.Key));
            }


            return result;
        }


        public IEnumerable<(ClE_GroupedShipment gs, ECourierType courierType)> GetGroupedShipmentsByCourier(IEnumerable<Context.tb_cur_Shipment> vrpShipments)
        {
            // Sprawdzenie poprawności parametrów wejściowych
            if (vrpShipments == null || !vrpShipments.Any())
            {
                throw new ArgumentException("Nie podano przesyłek do grupowania.");
            }
            List<ClE_GroupedShipment> returnList = new List<ClE_GroupedShipment>();

            foreach (var groupCourier in vrpShipments.GroupBy(x => x.CourierType))
            {
                ClE_GroupedShipment toAdd = new ClE_GroupedShipment();
                // Assigning the list runs the ClE_GroupedShipment setter checks, so a group whose
                // sh_couriertype values differ throws InvalidOperationException.
                toAdd.ShipmentList = groupCourier.ToList();
                returnList.Add(toAdd);
            }

            // GroupBy never yields empty groups, so the first shipment always exists and its
            // CourierType stands for the whole group.
            return returnList.Select(x => (x, x.ShipmentList.FirstOrDefault().CourierType));
        }
    }
}
