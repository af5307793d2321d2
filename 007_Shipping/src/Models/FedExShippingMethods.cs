/*
 * Reference row for one shipping method: description, shipping type, enumerator, package type and
 * carrier code, all optional strings.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    public class FedExShippingMethods
    {
        public int ID { get; set; }
        public string? Description { get; set; }
        public string? ShippingType { get; set; }
        public string? Enumerator { get; set; }
        public string? PackageType { get; set; }
        public string? FedExCode { get; set; }
      
    }
}
