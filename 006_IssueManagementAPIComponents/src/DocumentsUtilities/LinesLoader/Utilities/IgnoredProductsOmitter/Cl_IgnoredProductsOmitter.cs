/*
 * Filters document products by a configured attribute. When the IgnoreProductAttribute parameter
 * has a value, products whose product record carries that attribute are dropped by
 * OmittIgnoreProducts and detected by IgnoreProductsExists. Both methods copy the product ids into
 * framework product objects, have the attributes loader fill them, then test each distinct id
 * once. Without a parameter value the input comes back unchanged, or false is returned.
 */
using System.Collections.Generic;

using System.Linq;



namespace IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.IgnoredProductsOmitter
{
    using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
    using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.IgnoredProductsOmitter.ProductAttributesLoader;
    using IssueManagementAPI.Components.Parameters;


    public class Cl_IgnoredProductsOmitter : I_IgnoredProductsOmitter
    {
        private readonly I_IssueManagementParameters vrcIssueManagementParameters;
        private readonly I_ProductAttributesLoader vrcProductAttributesLoader;

        public Cl_IgnoredProductsOmitter(
            I_IssueManagementParameters vrpIssueManagementParameters,
            I_ProductAttributesLoader vrpProductAttributesLoader)
        {
            vrcIssueManagementParameters = vrpIssueManagementParameters;
            vrcProductAttributesLoader = vrpProductAttributesLoader;
        }

        public IEnumerable<ClE_Product> OmittIgnoreProducts(
            IEnumerable<ClE_Product> vrpProducts)
        {
            if (vrcIssueManagementParameters.Main.IgnoreProductAttribute.HasValue)
            {
                List<ClE_Product> vrlCorrespondingProducts = new List<ClE_Product>();

                // Each input line gets its own framework product, so repeated ids stay repeated
                // until grouped below.
                List<elmeTia.Product.Entity.ClE_Product> vrlAppFrameProductsToLoadAttributes =
                    vrpProducts.Select(p => new elmeTia.Product.Entity.ClE_Product { Id = p.Id })
                               .ToList();

                vrcProductAttributesLoader.LoadAttributesToProducts(
                    vrlAppFrameProductsToLoadAttributes);

                // Grouping by Id checks each product once. For example, lines with ids 7, 7 and 9
                // give two checks, and if 7 is kept both of its lines are added together.
                foreach (elmeTia.Product.Entity.ClE_Product vrlProduct in vrlAppFrameProductsToLoadAttributes
                                                                              .GroupBy(x => x.Id)
                                                                              .Select(x =>
                                                                                  x.First()))
                {
                    // Requires the loader to have set Attributes on every product; a null
                    // collection throws here.
                    if (!vrlProduct.Attributes
                        .Any(x => x.Id == vrcIssueManagementParameters.Main
                            .IgnoreProductAttribute))
                    {
                        List<ClE_Product> vrlCorespondingProducts =
                            vrpProducts.Where(x => x.Id == vrlProduct.Id).ToList();

                        // Output follows the first appearance of each id, not the line order: with
                        // ids 7, 9, 7 the result lists both lines with id 7 before 9.
                        vrlCorrespondingProducts.AddRange(vrlCorespondingProducts);
                    }
                }

                // Empty when every product carries the attribute or when the input is empty.
                return vrlCorrespondingProducts;
            }

            return vrpProducts;
        }

        public bool IgnoreProductsExists(
            IEnumerable<ClE_Product> vrpProducts)
        {
            if (vrcIssueManagementParameters.Main.IgnoreProductAttribute.HasValue)
            {
                List<elmeTia.Product.Entity.ClE_Product> vrlAppFrameProductsToLoadAttributes =
                    vrpProducts.Select(p => new elmeTia.Product.Entity.ClE_Product { Id = p.Id })
                               .ToList();

                vrcProductAttributesLoader.LoadAttributesToProducts(
                    vrlAppFrameProductsToLoadAttributes);

                foreach (elmeTia.Product.Entity.ClE_Product vrlProduct in vrlAppFrameProductsToLoadAttributes
                             .GroupBy(x => x.Id)
                             .Select(x =>
                                 x.First()))
                {
                    if (vrlProduct.Attributes
                        .Any(x => x.Id == vrcIssueManagementParameters.Main
                            .IgnoreProductAttribute))
                    {
                        // Stops at the first product that has the attribute.
                        return true;
                    }
                }

                return false;
            }

            return false;
        }
    }
}
