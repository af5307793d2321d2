/*
 * Stores one free-text feature entry for a product, keyed by ID, with separate active and deleted
 * flags.
 */
using Microsoft.AspNetCore.Http;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    public class CustomDataItemFeatures
    {
        [Key]
        public int ID { get; set; }
        public int ProductID { get; set; }
        /// <summary>
        /// Defaults to empty so a new row never carries a null feature text.
        /// </summary>
        public string ItemFeatures { get; set; } = string.Empty;
        public bool isActive { get; set; }
        public bool isDeleted { get; set; }

    }
}
