/*
 * Lookup row for a shipment status, with a title and an Active flag, plus fixed status values 0
 * and 1 as constants.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    public class OrderShipmentStatus
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public bool Active { get; set; }

        // The ShipmentStatusID values the services compare with.
        public const int notshipped = 0;
        public const int Shipped = 1;
    }
}
