/*
 * Holds one row of service keys as strings, with the DataAnnotations [Key] attribute marking ID as
 * the primary key.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    public class WelnorexConfiguration
    {
        [Key]
        public int ID { get; set; }
        public string StripeSecretKey { get; set; }
        public string StripePublishKey { get; set; }
        public string USPSProdKey { get; set; }
    }
}
