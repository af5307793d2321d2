/*
 * Parcel holding only its tracking number, nested in the create reply.
 */
namespace Shipping.Couriers.DTO.Czechlogistik
{
    public class Parcel
    {
        public string trackingNr { get; set; }
    }
}
