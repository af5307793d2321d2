/*
 * Adapter that passes the products to a new ClM_Product's LoadAttributesToProducts.
 * Cl_IgnoredProductsOmitter then reads the attributes from the same objects it passed in.
 */
using System.Collections.Generic;




namespace IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.IgnoredProductsOmitter.ProductAttributesLoader
{
    using elmeTia.Product.Business;

    using elmeTia.Product.Entity;

    public class Cl_ProductAttributesLoader: I_ProductAttributesLoader
    {
        public void LoadAttributesToProducts(
            IEnumerable<ClE_Product> vrpAppFrameProducts)
        {
            new ClM_Product().LoadAttributesToProducts(
                vrpAppFrameProducts);
        }
    }
}
