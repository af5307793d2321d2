/*
 * Reply to parcel creation: a tracking number both inside a parcel object and at top level, plus
 * status and message.
 */
namespace Shipping.Couriers.DTO.Czechlogistik
{
    public class CreateNewParcelResult
    {
        public Parcel parcel { get; set; }
        public string trackingNr { get; set; }
        public string status { get; set; }
        public string message { get; set; }
    }
}
