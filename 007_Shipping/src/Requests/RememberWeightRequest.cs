/*
 * Repeats most of ItemWeightRequest's fields, without DimensionUnit and without Required
 * attributes. It adds IsRememberedWeight, Location, customs value and descriptions, a localized
 * description and xref. Nullable ids and dimensions stay null when omitted, while non-nullable
 * numbers fall to zero and flags to false.
 */
namespace Shipping.Requests
{
    public class RememberWeightRequest
    {
        public int Id { get; set; }
        public string ProductSKU { get; set; }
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
        public int CompanyId { get; set; }
        public int UserId { get; set; }
        public bool IsDeleted { get; set; }
        public int? StandardIntId { get; set; }
        public int? ExpeditedIntId { get; set; }
        public int? EconomyIntId { get; set; }
        public bool IsRememberedWeight { get; set; }
        public string Location { get; set; }
        /// <summary>
        /// CustomsValue is held as a string, unlike the decimal Weight, so any numeric use needs a
        /// parse.
        /// </summary>
        public string CustomsValue { get; set; }
        public string CustomsDescription { get; set; }
        public string LocalizedDescription { get; set; }
        public string xref { get; set; }
    }
}
