/*
 * Registers one catalog item for a company with its category, manufacturer, brand, part number,
 * package quantity and physical attributes, plus navigation to its Company and its ItemImages.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    public class ItemRegistration
    {

        public ItemRegistration()
        {
            // An empty set means ItemImages is never null on a new object.
            this.ItemImages = new HashSet<ItemImage>();
        }

        /// <summary>
        /// Key is marked explicitly because ItemId matches neither Id nor ItemRegistrationId, the
        /// names key conventions look for.
        /// </summary>
        [Key]
        public int ItemId { get; set; }
        public int CompanyId { get; set; }
        public int ItemCatId { get; set; }
        public string ItemName { get; set; }
        public int ManufactuerId { get; set; }
        public string BrandName { get; set; }
        public string ManfPartNum { get; set; }
        public double PackageQuantity { get; set; }
        /// <summary>
        /// MaterialType is nullable, so an item may have no material set.
        /// </summary>
        public int? MaterialType { get; set; }
        public string Color { get; set; }
        public string Shape { get; set; }
        public string Size { get; set; }
        public DateTime CreatedDate { get; set; }
        public bool Active { get; set; }
        public virtual Company Company { get; set; }
        public virtual ICollection<ItemImage> ItemImages { get; set; }
    }
}
