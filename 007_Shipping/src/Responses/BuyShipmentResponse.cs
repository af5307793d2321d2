/*
 * Result of buying a shipment, carrying EasyPost rates, the chosen rate, fees, tracker and label
 * details.
 */
using EasyPost.Models.API;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Shipping.Responses
{
    public class BuyShipmentResponse : BaseResponse
    {
        public BuyShipmentResponse()
        {
            // Starts empty, so rates can be enumerated before any are added.
            rates = new List<Rate>();
        }
        public List<Rate> rates { get; set; }
        public Rate SelectedRate { get; set; }
        public List<EasyPost.Models.API.Fee> Fees { get; set; }
        public Tracker trackerInfo { get; set; }
        public string zone { get; set; } = string.Empty;
        public string Insurance { get; set; } = string.Empty;
        public string ShipmentID { get; set; } = string.Empty;
        public string labelUrl { get; set; } = string.Empty;
        /// <summary>
        /// A task, not a list: await it to read the smart rates.
        /// </summary>
        public Task<List<Smartrate>> smartRates { get; set; }
    }
}
