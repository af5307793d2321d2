/*
 * Mirrors a shipping-method row without package type, plus an isSelected flag for marking a method
 * as chosen.
 */
using Microsoft.AspNetCore.Http;


namespace Shipping.Models
{
    public class GetFedexShipMethods
    {
        public int ID { get; set; }
        public string? Description { get; set; }
        public string? ShippingType { get; set; }
        public string? Enumerator { get; set; }
        public string? FedExCode { get; set; }
        public bool isSelected { get; set; }
    }
}
