/*
 * Lookup row for one package type, with its Enumerator text and an Active flag.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    public class FedExPackages
    {
        public int ID { get; set; }
        public string? PackageType { get; set; }
        public string? Enumerator { get; set; }
        public bool Active { get; set; }
    }
}
