/*
 * Adds up the quantity fields of a set of products into one Cl_Quantities. An empty input gives
 * all zeros and therefore a percent scanned of 0.
 */
using IssueManagementAPI.Components.Utilities;
using System.Collections.Generic;
using System.Linq;

namespace IssueManagementAPI.Components.IssueManagement.ScannerCalculator
{
    public class Cl_ScannerCalculator : I_ScannerCalculator
    {
        public Cl_Quantities CalculateQuantities(IEnumerable<I_Product> vrpProducts)
        {
            // Materializing first lets the four Sum calls below run over one list instead of
            // enumerating the caller's sequence four times.
            vrpProducts = vrpProducts.ToList();
            var vrlQuantities = vrpProducts.Sum(p => p.Quantity);
            var vrlScanned = vrpProducts.Sum(p => p.Scanned);
            var vrlLackQuantities = vrpProducts.Sum(p => p.QuantityLack);
            var vrlQuantityCrossed = vrpProducts.Sum(p => p.QuantityCrossed);
            
            return new Cl_Quantities(vrlQuantities, vrlScanned, vrlLackQuantities, vrlQuantityCrossed);
        }
    }
}
