/*
 * Label request: sender details, the label file format and a reference number to print.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class LabelDataRequest
    {
        public SenderLabelDataRequest sender { get; set; }
        public string fileFormat { get; set; }
        public string referenceNumber { get; set; }
    }
}
