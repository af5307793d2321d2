/*
 * Pairs a package name with its required float weight.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    public class ParcelPackage
    {
        public string Package { get; set; }
        [Required]
        public float Weight { get; set; }
    }
}
