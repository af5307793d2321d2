/*
 * Stores one status event for a shipment, linked by OrderShipmentId, with a status id, an optional
 * date and a description.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    public class OrderShipmentTracking
    {
        public int Id { get; set; }
        public int OrderShipmentId { get; set; }
        public virtual OrderShipment OrderShipment { get; set; }
        public int StatusId { get; set; }
        public DateTime? StatusDate { get; set; }
        public string StatusDescription { get; set; }
    }
}
