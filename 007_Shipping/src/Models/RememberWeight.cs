/*
 * Holds saved shipping defaults for a product SKU and quantity within a company and user: weight
 * and unit, package count, box dimensions, and optional method IDs for several service levels,
 * with a second set under the Int suffix. It also carries location, customs and cross-reference
 * text.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Shipping.Models
{
    public class RememberWeight
    {
        public int Id { get; set; }

        /// <summary>
        /// [Required] on this string rejects null, empty and whitespace-only values during
        /// data-annotation validation.
        /// </summary>
        [Required]
        public string ProductSKU { get; set; }

        /// <summary>
        /// An int is never null, so [Required] here and on CompanyId and UserId passes even when
        /// the value was never set and reads 0.
        /// </summary>
        [Required]
        public int Quantity { get; set; }
        public decimal Weight { get; set; }
        public int? UnitId { get; set; }
        public int? PackageCount { get; set; }
        public int? StandardId { get; set; }
        public int? ExpeditedId { get; set; }
        public int? SecondDayId { get; set; }
        public int? OneDayId { get; set; }
        public int? EconomyId { get; set; }
        public decimal? Width { get; set; }
        public decimal? Height { get; set; }
        public decimal? Depth { get; set; }
        public bool IsActive { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? ModifiedDate { get; set; }

        [Required]
        public int CompanyId { get; set; }

        [Required]
        public int UserId { get; set; }
        public bool IsDeleted { get; set; }
        public int? StandardIntId { get; set; }
        public int? ExpeditedIntId { get; set; }
        public int? EconomyIntId { get; set; }
        public bool IsRememberedWeight { get; set; }
        public string Location { get; set; }
        public string CustomsValue { get; set; }
        public string CustomsDescription { get; set; }
        public string LocalizedDescription { get; set; }
        public string xref { get; set; }
    }
}
