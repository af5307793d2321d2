/*
 * Sorts ship methods into three lists, which the constructor creates empty so callers can add to
 * them without null checks; FedExShipIDSelected is nullable and stays null until assigned.
 */
using System.Collections.Generic;

namespace Shipping.Responses
{
    public class FedExShippingMethodResponse : BaseResponse {

        public FedExShippingMethodResponse()
        {
            FedEx = new List<Models.GetFedexShipMethods>();
            OneRate = new List<Models.GetFedexShipMethods>();
            Freight = new List<Models.GetFedexShipMethods>();
        }
        public List<Models.GetFedexShipMethods> FedEx { get; set; }
        public List<Models.GetFedexShipMethods> OneRate { get; set; }
        public List<Models.GetFedexShipMethods> Freight { get; set; }
        // This variable is to mark the selected shipping methods
        public List<int>? FedExShipIDSelected { get; set; }
    }

}
