/*
 * Stores one extra product image, its LargeImage string and alt text, linked by ProductID, with
 * active and deleted flags.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    public class ProductAdditionalImages
    {
        [Key]
        public int ID { get; set; }
        public int ProductID { get; set; }
        public string LargeImage { get; set; }
        public string AltTextForImages { get; set; }
        public bool isActive{ get; set; }
        public bool isDeleted { get; set; }
    }
}
