/*
 * Resolves a scanned barcode to the matching products, restricted to the products of the current
 * document. ScanProduct wraps a product filter, seeded with the document's products, in a queue
 * filter. It then asks a product-lines barcode scanner, backed by a newly built documents loader,
 * for matches. Only when that scanner returns nothing does it try again with an own-field scanner
 * that reuses the same filter. The injected dependencies are kept only so that loaders and
 * scanners can be built again on each call.
 */
using System.Collections.Generic;
using System.Linq;
using IssueManagementAPI.Components.BarcodeScanner;
using IssueManagementAPI.Components.BarcodeScanner.Filters;
using IssueManagementAPI.Components.DocumentsUtilities;
using IssueManagementAPI.InversionOfControl;
using IssueManagement.DAL.UnitOfWork;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.Parameters;
using IssueManagementAPI.Components.DocumentsUtilities.Manager;
using IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.FlagGetter;

namespace IssueManagementAPI.Components.IssueManagement.ScannedProductFinder
{
    public class Cl_ScannedProductFinder : I_ScannedProductFinder
    {
        private readonly I_IssueManagementParameters vrcParameters;
        private readonly I_ConnectionStringGetter vrcConnectionStringGetter;
        private readonly I_IssueManagementUnitOfWork vrcUnitOfWork;
        private readonly I_DocumentManager vrcDocumentManager;
        private readonly I_DocumentFlagGetter vrcDocumentFlagGetter;
        
        public Cl_ScannedProductFinder(I_IssueManagementParameters vrpParameters, I_ConnectionStringGetter vrpConnectionStringGetter, I_IssueManagementUnitOfWork vrpUnitOfWork, I_DocumentManager vrpDocumentManager, I_DocumentFlagGetter vrpDocumentFlagGetter)
        {
            vrcParameters = vrpParameters;
            vrcConnectionStringGetter = vrpConnectionStringGetter;
            vrcUnitOfWork = vrpUnitOfWork;
            vrcDocumentManager = vrpDocumentManager;
            vrcDocumentFlagGetter = vrpDocumentFlagGetter;
        }
        
        /// <summary>
        /// The result is the line scanner's matches when there are any, otherwise the own-field
        /// scanner's matches, which can also be empty. The document products both seed the filter
        /// and are handed to the fallback scanner.
        /// </summary>
        public IEnumerable<Cl_ScannedProduct> ScanProduct(IEnumerable<ClE_Product> vrpDocumentProducts, string vrpBarcode)
        {
            var vrlQueueFilter = new Cl_QueueFilter();

            // Only products of this document pass the filter, so a barcode that belongs to a
            // product elsewhere yields no match here.
            var productFilter = new Cl_ProductsFilter();
            productFilter.AddValidProducts(vrpDocumentProducts);
            vrlQueueFilter.AddFilter(productFilter);

            var vrlDocumentsLoader = new Cl_DocumentsLoader(vrcDocumentManager, vrcParameters, vrcConnectionStringGetter, vrcUnitOfWork, vrcDocumentFlagGetter);
            var barcodeScanner = new Cl_ProductLinesBarcodeScanner(vrlDocumentsLoader, vrlQueueFilter);
            // ToList materializes the matches once, so the emptiness check and the return do not
            // run the scanner twice.
            var products = barcodeScanner.GetScannedProduct(vrpBarcode).ToList();

            if (!products.Any())
            {
                // The fallback gets its own new documents loader but shares the same queue filter,
                // so both scanners apply the same product restriction.
                var vrlOwnFieldScanner = new Cl_OwnFieldBarcodeScanner(vrcParameters, new Cl_DocumentsLoader(vrcDocumentManager, vrcParameters, vrcConnectionStringGetter, vrcUnitOfWork, vrcDocumentFlagGetter), vrlQueueFilter, vrpDocumentProducts);
                products = vrlOwnFieldScanner.GetScannedProduct(vrpBarcode).ToList();
            }
            
            return products;
        }
    }
}
