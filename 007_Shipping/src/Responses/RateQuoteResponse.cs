/*
 * Returns a USPS quote as EasyPost Rate and Fee lists, with the shipment id, zone and insurance as
 * text.
 */
using EasyPost.Models.API;

namespace Shipping.Responses
{
    /// <summary>
    /// USPS rate quote.
    /// </summary>
    public class RateQuoteResponse : BaseResponse
    {
        public List<Fee> Fees { get; set; }
        public string ShipmentID { get; set; }
        public string zone { get; set; }
        public List<Rate> rates { get; set; }
        public string Insurance { get; set; }
    }
}
