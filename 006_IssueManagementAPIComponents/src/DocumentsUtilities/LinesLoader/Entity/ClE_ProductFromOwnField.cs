/*
 * Implements I_Product as a plain property bag. Unlike ClE_Product, QuantityLack here is a stored
 * value set by callers, not derived from Quantity and Scanned, and Lp is fixed at 0.
 */
namespace IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity
{
    using IssueManagementAPI.Components.Utilities;

    public class ClE_ProductFromOwnField : I_Product
    {
        public int Id { get; set; }

        public string Symbol { get; set; }

        public string Name { get; set; }

        public int Lp => 0;

        public decimal QuantityLack { get; set; }

        public decimal Scanned { get; set; }

        public decimal Quantity { get; set; }

        public decimal QuantityCrossed { get; private set; }

        public string OwnFieldBarcode { get; set; }

        public string OwnField { get; set; }

        public decimal Discount { get; set; }

        public decimal NettoPrice { get; set; }

        public decimal BruttoPrice { get; set; }

        public int VatId { get; set; }

        public string UoM { get; set; }
    }
}
