/*
 * Status of a parcel creation request: the request id, the resulting parcelId, a status string and
 * an errors array.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Parcel
{
    public class ParcelCreationStatus
    {
        public string id { get; set; }
        public string parcelId { get; set; }
        public string status { get; set; }
        public Error[] errors { get; set; }
    }
}
