/*
 * Parcel inside a book: its number, tracking number, carrier name and code, and a tracking link.
 */
namespace Shipping.Couriers.DTO.Czechlogistik
{
    public class BookParcel
    {
        public string nr { get; set; }
        public string trackingNr { get; set; }
        public string carrier { get; set; }
        public string carrierCode { get; set; }
        public string trackingLink { get; set; }
    }
}
