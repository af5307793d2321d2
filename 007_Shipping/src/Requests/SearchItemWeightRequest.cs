/*
 * Carries an item weight record for a search: SKU, quantity and weight, with an optional unit,
 * package count and dimensions, and optional ids for each service level.
 */
namespace Shipping.Requests
{
    public class SearchItemWeightRequest
    {
        public int Id { get; set; }
        public string ProductSKU { get; set; }
        public int Quantity { get; set; }
        public decimal Weight { get; set; }
        public int? UnitId { get; set; }
        public int? PackageCount { get; set; }
        public int? StandardId { get; set; }
        /// <summary>
        /// Every service-level id is nullable, so a level can be left unassigned. The three *IntId
        /// properties sit beside the domestic ones.
        /// </summary>
        public int? ExpeditedId { get; set; }
        public int? SecondDayId { get; set; }
        public int? OneDayId { get; set; }
        public int? EconomyId { get; set; }
        public decimal? Width { get; set; }
        public decimal? Height { get; set; }
        public decimal? Depth { get; set; }
        public int CompanyId { get; set; }
        public int? StandardIntId { get; set; }
        public int? ExpeditedIntId { get; set; }
        public int? EconomyIntId { get; set; }
    }
}
