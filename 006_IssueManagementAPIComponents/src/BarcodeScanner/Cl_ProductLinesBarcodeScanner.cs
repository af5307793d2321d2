/*
 * Looks up the trimmed barcode through the documents loader's lines loader and narrows the hits
 * with the injected filter. Each product the filter keeps is wrapped as a scanned product with a
 * fixed quantity of one. An empty filter result gives an empty sequence rather than an exception.
 */
using System.Data;
using System.Linq;
using System.Collections.Generic;
using IssueManagementAPI.Components.DocumentsUtilities;
using IssueManagementAPI.Components.BarcodeScanner.Filters;

namespace IssueManagementAPI.Components.BarcodeScanner
{
    public class Cl_ProductLinesBarcodeScanner: I_BarcodeScanner
    {
        #region Konstruktor

        public Cl_ProductLinesBarcodeScanner(I_DocumentsLoader vrpDocumentsLoader, I_ProductsFilter vrpProductsFilter)
        {
            vrcDocumentsLoader = vrpDocumentsLoader;
            vrcProductsFilter = vrpProductsFilter;
        }

        #endregion

        public IEnumerable<Cl_ScannedProduct> GetScannedProduct(string vrpBarcode)
        {
            var vrlProducts = vrcDocumentsLoader.LinesLoader.GetProductsByBarcode(vrpBarcode.Trim()).ToList();
            IEnumerable<IssueManagementAPI.Components.Utilities.I_Product> vrlCorrectProducts = vrcProductsFilter.FilterProducts(vrlProducts).ToList();

            if(!vrlCorrectProducts.Any())
            {
                return Enumerable.Empty<Cl_ScannedProduct>();
            }

            if(vrlCorrectProducts.Count() == 1)
            {
                // The as cast gives a null Product for any filtered item that is not a
                // ClE_Product.
                return new[] { new Cl_ScannedProduct(vrlCorrectProducts.Single() as DocumentsUtilities.LinesLoader.Entity.ClE_Product, 1) };
            }

            // This is lazy: the products are wrapped only when the caller enumerates the result.
            return vrlCorrectProducts.Select(p => new Cl_ScannedProduct(p as DocumentsUtilities.LinesLoader.Entity.ClE_Product, 1));
        }

        #region Pola prywatne

        private readonly I_DocumentsLoader vrcDocumentsLoader;
        private readonly I_ProductsFilter vrcProductsFilter;

        #endregion
    }
}
