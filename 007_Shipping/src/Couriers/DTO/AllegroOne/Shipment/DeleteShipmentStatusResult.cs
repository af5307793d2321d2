/*
 * Status of a delete operation by id; the errors list stays null unless the reply fills it.
 */
using System.Collections.Generic;

namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class DeleteShipmentStatusResult
    {
        public string id { get; set; }
        public string status { get; set; }
        public List<DeleteShipmentStatusErrors> errors { get; set; }
    }
}
