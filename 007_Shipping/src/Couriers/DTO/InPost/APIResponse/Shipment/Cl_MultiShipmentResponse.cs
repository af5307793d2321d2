/*
 * Reply for a multi-shipment: its numeric id, status, the shipments it contains and created and
 * updated timestamps parsed as DateTime.
 */
using System;

namespace Shipping.Couriers.DTO.InPost.APIResponse.Shipment
{
    public class Cl_MultiShipmentResponse
    {
        public int id { get; set; }
        public string status { get; set; }
        public MultiShipment[] shipments { get; set; }
        public DateTime created_at { get; set; }
        public DateTime updated_at { get; set; }
    }
}
