/*
 * Carries a product SKU with quantity, decimal weight, optional dimensions, and nullable ids named
 * per shipping speed. It also holds company, user and audit fields. Only ProductSKU and Quantity
 * carry [Required]. Nullable members stay null when omitted, while non-nullable ones fall back to
 * zero, false or DateTime.MinValue.
 */
using System.ComponentModel.DataAnnotations;

namespace Shipping.Requests
{
    public class ItemWeightRequest
    {
        public int Id { get; set; }
        [Required]

        public string ProductSKU { get; set; }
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
        public int DimensionUnit { get; set; }
        public bool IsAcive { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? ModifiedDate { get; set; }

        public int CompanyId { get; set; }
        public int UserId { get; set; }
        public bool IsDeleted { get; set; }
        public int? StandardIntId { get; set; }
        public int? ExpeditedIntId { get; set; }
        public int? EconomyIntId { get; set; }
    }
}
