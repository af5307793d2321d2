/*
 * Holds a batch of shipments for one courier operation. The setter rejects an empty list and a
 * list whose shipments have more than one distinct sh_couriertype, so a stored list is non-empty
 * and single-typed. The getter returns null until a list is assigned.
 */
using Shipping.Context;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shipping.CourierOperation.Operation.GroupedShipment.Entity
{
    public class ClE_GroupedShipment
    {
        private List<tb_cur_Shipment> _shipmentList { get; set; }

        public List<tb_cur_Shipment> ShipmentList
        {
            get { return _shipmentList; }
            set {
                // Sprawdzenie czy lista przesyłek nie jest pusta
                if (value.Count == 0)
                {
                    throw new InvalidOperationException("Brak przesyłek do wykonania operacji.");
                }

                // Sprawdzenie czy wszystkie przesyłki kuriera są tego samego typu
                if (value.Select(x => x.sh_couriertype).Distinct().Count() > 1)
                {
                    throw new InvalidOperationException("Nie wszystkie przesyłki są tego samego typu.");
                }

                _shipmentList = value;

            }
        }
    }
}
