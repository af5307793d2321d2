/*
 * One tracking number's status text and status code, both strings.
 */
namespace Shipping.Couriers.DTO.Czechlogistik
{
    public class Item
    {
        public string trackingNr { get; set; }
        public string status { get; set; }
        public string statusCode { get; set; }
    }
}
