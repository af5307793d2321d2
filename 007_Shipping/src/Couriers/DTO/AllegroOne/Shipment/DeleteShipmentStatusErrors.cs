/*
 * One error entry from a delete-status reply, with code, details, message, path and a user-facing
 * message, all strings.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class DeleteShipmentStatusErrors
    {
        public string code { get; set; }
        public string details { get; set; }
        public string message { get; set; }
        public string path { get; set; }
        public string userMessage { get; set; }
    }
}
