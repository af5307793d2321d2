/*
 * Cash-on-delivery details: the amount to collect, the payout account and name, and an express
 * flag.
 */
namespace Shipping.Couriers.DTO.AllegroOne.Shipment
{
    public class CoDDataRequest
    {        
        public CodValueRequest value { get; set; }
        public string accountNumber { get; set; }
        public string name { get; set; }
        public bool express { get; set; }
    }
}
