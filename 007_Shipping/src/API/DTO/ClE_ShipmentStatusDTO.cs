/*
 * Pairs a shipment id with its E_ShipmentStatus value.
 */
using Shipping.Utilities;

namespace Shipping.API.DTO
{
   public class ClE_ShipmentStatusDTO
   {
        public int ShipmentId { get; set; }
        public E_ShipmentStatus Status { get; set; }
    }
}
