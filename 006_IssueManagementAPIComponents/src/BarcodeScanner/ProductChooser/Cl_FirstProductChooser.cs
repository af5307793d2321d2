/*
 * Picks the first scanned product whose line still has QuantityLack above zero, and otherwise the
 * first product overall. An empty input makes First throw InvalidOperationException.
 */
using System.Collections.Generic;
using System.Linq;

namespace IssueManagementAPI.Components.BarcodeScanner.ProductChooser
{
    public class Cl_FirstProductChooser: I_ProductChooser
    {
        public Cl_ScannedProduct ChooseProduct(IEnumerable<Cl_ScannedProduct> vrpProductsToChoose)
        {
            var vrlProductWithLack = vrpProductsToChoose.FirstOrDefault(p => p.Product.QuantityLack > 0);

            if (vrlProductWithLack != null)
            {
                return vrlProductWithLack;
            }

            return vrpProductsToChoose.First();
        }
    }
}
