/*
 * Pairs a scanned product with the quantity it counts for. The product is fixed at construction,
 * while Quantity and HasMultipleAttribute (false until set) can change afterwards.
 */
using System;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;

namespace IssueManagementAPI.Components.BarcodeScanner
{
    public class Cl_ScannedProduct
    {
        public Cl_ScannedProduct(ClE_Product vrpProduct, decimal vrpQuantity)
        {
            Product = vrpProduct;
            Quantity = vrpQuantity;
        }

        public ClE_Product Product { get; private set; }

        public Decimal Quantity { get; set; }

        public Boolean HasMultipleAttribute { get; set; }
    }
}
