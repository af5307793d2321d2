/*
 * Resolves a scanned barcode against the additional barcode lists of the current document lines,
 * where entries are separated by ';' and each has the form "code#quantity". GetScannedProduct
 * finds the first document product that owns a matching entry and copies it into an own-field
 * product that keeps the matched entry. It then passes that product through the injected products
 * filter. Each product the filter keeps is wrapped as a scanned product, and
 * GetQuantityFromProduct takes its quantity from the entry unless the system product's UoM differs
 * from the line's. A malformed matching entry, or a fractional quantity the parameters do not
 * allow, throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using elmeTia.Product.Business;
using elmeTia.Product.Utilities;
using IssueManagementAPI.Components.BarcodeScanner.Filters;
using IssueManagementAPI.Components.DocumentsUtilities;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.Parameters;
using IssueManagementAPI.Components.Utilities;
using IssueManagementAPI.Components.Utilities.CustomException;

namespace IssueManagementAPI.Components.BarcodeScanner
{
    public class Cl_OwnFieldBarcodeScanner: I_BarcodeScanner 
    {
        #region Konstruktor

        /// <summary>
        /// The product manager is created here rather than passed in; this class uses it only to
        /// look up the system product's UoM.
        /// </summary>
        public Cl_OwnFieldBarcodeScanner(I_IssueManagementParameters vrpParameters,
                                         I_DocumentsLoader vrpDocumentsLoader,
                                         I_ProductsFilter vrpProductsFilter,
                                         IEnumerable<ClE_Product> vrpDocumentProducts)
        {
            vrcParameters = vrpParameters;
            vrcDocumentsLoader = vrpDocumentsLoader;
            vrcProductsFilter = vrpProductsFilter;
            vrcDocumentProducts = vrpDocumentProducts;
            vrcProductManager = new ClM_Product();
        }

        #endregion

        /// <summary>
        /// Matching is exact and case-sensitive against the barcode as passed, with no trimming.
        /// The result holds at most one product because the search stops at the first match.
        /// </summary>
        public IEnumerable<Cl_ScannedProduct> GetScannedProduct(string vrpBarcode)
        {
            Boolean vrlFound = false;
            List<ClE_ProductFromOwnField> vrlProducts = new List<ClE_ProductFromOwnField>();
            ClE_Product vrlDocumentProduct = null;

            foreach (ClE_Product vrlProduct in vrcDocumentProducts)
            {
                // Once an entry has matched, no later product is examined even if it carries the
                // same code, so the first product in document order wins.
                if(vrlFound)
                {
                    break;
                }

                if(!String.IsNullOrEmpty(vrlProduct.AdditionalBarcodes))
                {
                    // An empty segment, for example from a trailing ';', splits to a single empty
                    // part and is skipped by the emptiness check below.
                    List<String> vrlOwnFields = vrlProduct.AdditionalBarcodes.Split(';').ToList();

                    foreach (var field in vrlOwnFields)
                    {
                       List<String> vrlBarcodeData = field.Split('#').ToList();

                        if(!String.IsNullOrEmpty(vrlBarcodeData[0]) && vrlBarcodeData[0] == vrpBarcode)
                        {
                            vrlFound = true;

                            // The first matching entry decides. "5902#3" selects the product,
                            // while "5902", "5902#" or "5902#1#2" throws, even when a later entry
                            // for the same code is well formed.
                            if(vrlBarcodeData.Count() == 2 && !String.IsNullOrEmpty(vrlBarcodeData[1]))
                            {
                                vrlDocumentProduct = vrlProduct;
                                // This leaves only the inner loop; the outer loop stops at its
                                // next pass through the vrlFound check.
                                break;
                            }
                            else
                            {
                                throw new Cl_BarcodeException("Niepoprawny format kodu kreskowego w polu własnym produktu");
                            }                            
                        }
                    }
                }
            }

            if(vrlDocumentProduct != null)
            {
                // OwnField keeps the whole matched entry, for example "5902#2,5", and
                // OwnFieldBarcode keeps its code part "5902". Both are needed later to cut the
                // quantity out of the entry; the other members are copied from the document line.
                ClE_ProductFromOwnField vrlProductFromOwnField = new ClE_ProductFromOwnField
                                                                 {
                                                                     BruttoPrice = vrlDocumentProduct.BruttoPrice,
                                                                     Discount = vrlDocumentProduct.Discount,
                                                                     Id = vrlDocumentProduct.Id,
                                                                     Name = vrlDocumentProduct.Name,
                                                                     NettoPrice = vrlDocumentProduct.NettoPrice,
                                                                     OwnField = vrlDocumentProduct.AdditionalBarcodes.Split(';').FirstOrDefault(x => x.Split('#')[0] == vrpBarcode),
                                                                     OwnFieldBarcode = vrlDocumentProduct.AdditionalBarcodes.Split(';').FirstOrDefault(x => x.Split('#')[0] == vrpBarcode).Split('#')[0],
                                                                     Quantity = vrlDocumentProduct.Quantity,
                                                                     QuantityLack = vrlDocumentProduct.QuantityLack,
                                                                     Scanned = vrlDocumentProduct.Scanned,
                                                                     Symbol = vrlDocumentProduct.Symbol,
                                                                     VatId = vrlDocumentProduct.VatId,
                                                                     UoM = vrlDocumentProduct.UoM
                                                                 };

                vrlProducts.Add(vrlProductFromOwnField);                
            }
            
            // A filter may return other instances than the ones passed in (Cl_ProductsFilter
            // returns its own registered objects). For that reason the own-field data is looked up
            // again by Id below instead of being read from the filtered items.
            IEnumerable<I_Product> vrlCorrectProducts = vrcProductsFilter.FilterProducts(vrlProducts).ToList();

            // An empty sequence is returned, not an exception, when nothing matched or the filter
            // rejected the product.
            if(!vrlCorrectProducts.Any())
            {
                return Enumerable.Empty<Cl_ScannedProduct>();
            }

            if(vrlCorrectProducts.Count() == 1)
            {
                var vrlProductFromOwnField = vrlCorrectProducts.Single();
                // The as cast yields a null Product for any filtered item that is not a
                // ClE_Product.
                return new[] { new Cl_ScannedProduct(vrlProductFromOwnField as ClE_Product, GetQuantityFromProduct(vrlProducts.Single(p => p.Id == vrlProductFromOwnField.Id))) };
            }

            // This Select is lazy, so the quantity lookup, and any exception it throws, happens
            // only when the caller enumerates the result.
            return vrlCorrectProducts.Select(p => new Cl_ScannedProduct(p as ClE_Product, GetQuantityFromProduct(vrlProducts.Single(pof => p.Id == pof.Id))));
        }

        /// <summary>
        /// When no system product has this Id, the unit check is skipped and the quantity is still
        /// parsed from the entry.
        /// </summary>
        private decimal GetQuantityFromProduct(ClE_ProductFromOwnField vrpProductFromOwnField)
        {
            var productInSystem = vrcProductManager.GetProduct(new Cl_ProductFilter { ProductId = vrpProductFromOwnField.Id }).FirstOrDefault();

            // When the line's UoM differs from the system product's, the entry's quantity is
            // ignored and one unit is counted. For example, "5902#2,5" scanned on such a line
            // yields 1.
            if (productInSystem != null && vrpProductFromOwnField.UoM != productInSystem.UOM)
            {
                return 1;
            }

            // Strips "code#" and turns ',' into '.' before parsing with the invariant culture.
            // "5902#2,5" becomes "2.5".
            Decimal vrlQuantity = Decimal.Parse(vrpProductFromOwnField.OwnField.Replace(vrpProductFromOwnField.OwnFieldBarcode + "#", "").Replace(',', '.'), CultureInfo.InvariantCulture);
            
            // Any fractional part fails this test. For example, 2.5 % 1 is 0.5, so it throws
            // unless real-number completion is allowed, while 2.0 % 1 is 0 and passes. Text that
            // is not a number, such as "5902#abc", makes Decimal.Parse throw a FormatException
            // first.
            if(vrlQuantity % 1 != 0 && !vrcParameters.Main.AllowCompletionInRealNumbers)
            {
                throw new InvalidOperationException("Brak możliwości kompletowania pozycji w liczbach rzeczywistych");
            }

            return vrlQuantity;
        }

        #region Pola prywatne
        
        private readonly I_IssueManagementParameters vrcParameters;
        private readonly I_DocumentsLoader vrcDocumentsLoader;
        private readonly I_ProductsFilter vrcProductsFilter;
        /// <summary>
        /// The document lines, searched in enumeration order on every scan.
        /// </summary>
        private readonly IEnumerable<ClE_Product> vrcDocumentProducts;
        private readonly ClM_Product vrcProductManager;

        #endregion
    }
}
