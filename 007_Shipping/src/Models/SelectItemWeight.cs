/*
 * Holds a saved weight entry for display: the weight, package, size and method-ID fields also
 * found on RememberWeight, plus a Name string beside each ID, the unit name, a dimension unit, and
 * the company and user names.
 */
using System;

namespace Shipping.Models
{
    public class SelectItemWeight
    {
        public int Id { get; set; }
        public string ProductSKU { get; set; }
        public int Quantity { get; set; }
        public decimal Weight { get; set; }
        public int? UnitId { get; set; }
        public string UnitName { get; set; }
        public int? PackageCount { get; set; }
        /// <summary>
        /// Each nullable ID and its Name string are filled independently; this class does not stop
        /// a null ID from sitting beside a non-null name, or the reverse.
        /// </summary>
        public int? StandardId { get; set; }
        public string StandardName { get; set; }
        public int? ExpeditedId { get; set; }
        public string ExpeditedName { get; set; }
        public int? SecondDayId { get; set; }
        public string SecondDayName { get; set; }
        public int? OneDayId { get; set; }
        public string OneDayName { get; set; }
        public int? EconomyId { get; set; }
        public string EconomyName { get; set; }
        public decimal? Width { get; set; }
        public decimal? Height { get; set; }
        public decimal? Depth { get; set; }
        /// <summary>
        /// DimensionUnit is a nullable int, while Width, Height and Depth are nullable decimals
        /// with no unit of their own.
        /// </summary>
        public int? DimensionUnit { get; set; }
        public bool IsActive { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int CompanyId { get; set; }
        public int UserId { get; set; }
        public bool IsDeleted { get; set; }
        public string CompanyName { get; set; }
        public string UserName { get; set; }
        public int? StandardIntId { get; set; }
        public int? ExpeditedIntId { get; set; }
        public int? EconomyIntId { get; set; }
        public string StandardIntName { get; set; }
        public string ExpeditedIntName { get; set; }
        public string EconomyIntName { get; set; }
    }
}
