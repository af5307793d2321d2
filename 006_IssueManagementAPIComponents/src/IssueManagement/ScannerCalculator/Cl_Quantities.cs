/*
 * Immutable totals for a set of products: ordered, scanned, lacking and crossed quantities, plus a
 * derived percent scanned, all fixed at construction.
 */
namespace IssueManagementAPI.Components.IssueManagement.ScannerCalculator
{
    public class Cl_Quantities
    {
        /// <summary>
        /// The constructor takes the arguments in the order product, scanned, lack, crossed. This
        /// order differs from the order in which the properties are declared.
        /// </summary>
        public Cl_Quantities(decimal vrpProductQuantities, decimal vrpScannedQuantities, decimal vrpLackQuantities, decimal vrpQuantityCrossed)
        {
            ScannedQuantities = vrpScannedQuantities;
            ProductQuantities = vrpProductQuantities;
            // Example: 3 scanned of 4 gives 75. A product quantity of zero yields 0 instead of
            // raising a divide-by-zero error.
            PercentScanned = vrpProductQuantities != 0 ? (vrpScannedQuantities * 100) / vrpProductQuantities : 0;
            QuantityCrossed = vrpQuantityCrossed;
            LackQuantities = vrpLackQuantities;
        }

        public decimal ScannedQuantities { get; private set; }
        public decimal QuantityCrossed { get; private set; }
        public decimal LackQuantities { get; private set; }
        public decimal ProductQuantities { get; private set; }
        public decimal PercentScanned { get; private set; }
    }
}
