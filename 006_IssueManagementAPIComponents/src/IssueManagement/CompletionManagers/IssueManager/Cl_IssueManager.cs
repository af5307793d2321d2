/*
 * Records the issue of products against a document's lines. A product can be given by barcode, by
 * a product object, or by a line and product id with a quantity. Each entry point builds a
 * Cl_ScannedProduct and passes it to the Issue overload that takes one. That overload works out
 * how many serial numbers are needed and runs the quantity validator inside a TransactionScope.
 * Only when no serial numbers are needed does it add the quantity to the product's Scanned counter
 * and to the issue buffer. The caller's document lines are then passed to the scanner calculator
 * to build the totals returned in the result.
 */
using IssueManagementAPI.Components.BarcodeScanner;
using IssueManagementAPI.Components.BarcodeScanner.ProductChooser;
using IssueManagementAPI.Components.DocumentsUtilities;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities;
using IssueManagementAPI.Components.IssueManagement.BufferManager;
using IssueManagementAPI.Components.IssueManagement.CompletionManagers.IssueManager;
using IssueManagementAPI.Components.IssueManagement.ProductScanner;
using IssueManagementAPI.Components.IssueManagement.ScannedProductFinder;
using IssueManagementAPI.Components.IssueManagement.ScannerCalculator;
using IssueManagementAPI.Components.OwnField;
using IssueManagementAPI.Components.Parameters;
using elmeTia.Product.Business;
using elmeTia.Product.Entity;
using ClE_Product = IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity.ClE_Product;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;

namespace IssueManagementAPI.Components.IssueManagement.CompletionManagers.IssueManager
{
    /// <summary>
    /// Zbieracz zeskanowaneych produktów
    /// </summary>
    public class Cl_IssueManager : I_IssueManager
    {
        /// <summary>
        /// Collaborators injected through the constructor and used by every Issue path; the class
        /// keeps no other state between calls.
        /// </summary>
        private readonly I_ScannedProductFinder vrcScannedProductFinder;
        private readonly I_ProductChooser vrcProductChooser;
        private readonly I_ProductRequiredSerialNumbersGetter vrcProductRequiredSerialNumbersGetter;
        private readonly I_IssueBuffer vrcIssueBuffer;
        private readonly I_ScannerCalculator vrcScannerCalculator;
        private readonly I_ProductQuantityValidator vrcProductQuantityValidator;
        private readonly I_ProductValidator vrcProductValidator;
        private readonly I_IssueManagementParameters vrcParameters;
        /// <summary>
        /// Konstruktor
        /// </summary>
        public Cl_IssueManager(I_ScannedProductFinder vrpScannedProductFinder, I_ProductChooser vrpProductChooser,
            I_ProductRequiredSerialNumbersGetter vrpProductRequiredSerialNumbersGetter, I_IssueBuffer vrpIssueBuffer, I_ScannerCalculator vrpScannerCalculator, I_ProductQuantityValidator vrpProductQuantityValidator,I_ProductValidator vrpProductValidator, I_IssueManagementParameters vrpParameters)
        {
            this.vrcScannedProductFinder = vrpScannedProductFinder;
            this.vrcProductChooser = vrpProductChooser;
            this.vrcProductRequiredSerialNumbersGetter = vrpProductRequiredSerialNumbersGetter;
            this.vrcIssueBuffer = vrpIssueBuffer;
            this.vrcScannerCalculator = vrpScannerCalculator;
            this.vrcProductQuantityValidator = vrpProductQuantityValidator;
            this.vrcProductValidator = vrpProductValidator;
            this.vrcParameters = vrpParameters;
        }
        /// <summary>
        /// Wychwytuje produkt według kodu kreskowego
        /// </summary>
        public Cl_ScanResult Issue(string vrpBarcode, IEnumerable<ClE_Product> vrpDocumentLines)
        {
            // Can pass null on to Issue when the barcode matches nothing, and the result then
            // carries a null product.
            return this.Issue(this.GetScannedProduct(vrpBarcode, vrpDocumentLines), vrpDocumentLines);
        }
        /// <summary>
        /// Wychwytuje produkt
        /// </summary>
        public Cl_ScanResult Issue(ClE_Product vrpProduct, IEnumerable<ClE_Product> vrpDocumentLines)
        {
            // The quantity issued here is the given product's current Scanned value, as read by
            // GetScannedProduct.
            return this.Issue(this.GetScannedProduct(vrpProduct, vrpDocumentLines), vrpDocumentLines);
        }
        /// <summary>
        /// Wychwytuje produkt według kodu kreskowego
        /// </summary>
        public Cl_ScannedProduct GetScannedProduct(string vrpBarcode ,IEnumerable<ClE_Product> vrpDocumentLines)
        {
            // ToList runs the finder once, so the two Count calls below do not enumerate the
            // search again.
            IEnumerable<Cl_ScannedProduct> foundProducts = this.vrcScannedProductFinder.ScanProduct(vrpDocumentLines, vrpBarcode).ToList();
            Cl_ScannedProduct scannedProduct = null;
            // With several matches the chooser decides. With exactly one match that match is used.
            // With no match scannedProduct stays null and validation is skipped.
            if (foundProducts.Count() > 1)
                scannedProduct = this.vrcProductChooser.ChooseProduct(foundProducts);
            else if (foundProducts.Count() == 1)
                scannedProduct = foundProducts.Single();
            if(scannedProduct != null)
            {
                // Validation and the attribute flag run only for a resolved product, so a barcode
                // that matches nothing returns null without calling the validator.
                this.vrcProductValidator.ValidateProduct(scannedProduct.Product,vrpDocumentLines);
                GetMultipleProductAttribute(scannedProduct);
            }
            return scannedProduct;
        }
        /// <summary>
        /// Wychwytuje produkt
        /// </summary>
        public Cl_ScannedProduct GetScannedProduct(ClE_Product vrpProduct ,IEnumerable<ClE_Product> vrpDocumentLines)
        {
            // Looks up the line with the same LineId and Id in the document lines, taking the
            // first match, and uses the given product's Scanned value as the quantity.
            Cl_ScannedProduct scannedProduct = new Cl_ScannedProduct(vrpDocumentLines.Where(x => x.LineId == vrpProduct.LineId && x.Id == vrpProduct.Id).FirstOrDefault(), vrpProduct.Scanned);
            this.vrcProductValidator.ValidateProduct(scannedProduct.Product, vrpDocumentLines);
            this.GetMultipleProductAttribute(scannedProduct);
            return scannedProduct;
        }
        /// <summary>
        /// Sprawdza czy produkt ma atrybut wielokrotny
        /// </summary>
        private void GetMultipleProductAttribute(Cl_ScannedProduct vrpScannedProduct)
        {
            // When no multiple-product attribute is configured, HasMultipleAttribute is left as it
            // is.
            if(vrcParameters.Main.MultipleProductAttribute.HasValue)
            {
                // The flag is true when the attribute loader returns at least one row for this
                // product id and the configured attribute.
                vrpScannedProduct.HasMultipleAttribute = new ClM_ProductAttribute().ProductAttributeLoad(vrpScannedProduct.Product.Id, vrcParameters.Main.MultipleProductAttribute.Value).Any();
            }
        }
        /// <summary>
        /// Wychwytuje produkt z pozycji dokumentu
        /// </summary>
        public Cl_ScanResult Issue(Cl_ConcreteProductIssueContainer vrpConcreteProduct, decimal vrpQuantity, IEnumerable<ClE_Product> vrpDocumentLines)
        {
            // SingleOrDefault requires the pair of line id and product id to match at most one
            // line; LINQ throws if more than one line matches.
            ClE_Product documentLine = vrpDocumentLines.SingleOrDefault(d => d.LineId == vrpConcreteProduct.SystemLineId && d.Id == vrpConcreteProduct.SystemProductId);
            if (documentLine == null)
                throw new ArgumentException("Próba zatwierdzenia produktu nieistniejącącego na liście pozycji dokumentu");
            // Unlike the product-object overload, the quantity here comes from the caller rather
            // than from the line's Scanned value.
            return this.Issue(new Cl_ScannedProduct(documentLine, vrpQuantity), vrpDocumentLines);
        }
        /// <summary>
        /// Wydaje produkt
        /// </summary>
        public Cl_ScanResult Issue(Cl_ScannedProduct vrpScannedProduct, IEnumerable<ClE_Product> vrpDocumentLines)
        {
            // Stays 0 for a null product, so a failed scan still goes through the validator and
            // completes the transaction.
            decimal serialNumbersQuantity = 0;
            if (vrpScannedProduct != null)
            {
                var requiredSerialNumbers = this.vrcProductRequiredSerialNumbersGetter.GetProductRequiredSerialNumbers(vrpScannedProduct.Product);
                // The per-unit count is multiplied by the quantity; for example, 2 serial numbers
                // per unit and quantity 3 give 6.
                serialNumbersQuantity = requiredSerialNumbers.SerialNumbersCount * vrpScannedProduct.Quantity;
            }
            E_ProductStatus scanResult;
            using (TransactionScope transactionScope = new TransactionScope())
            {
                // The validator runs inside the scope even when a serial number is required. Its
                // status is then replaced, and the scope ends without Complete, so the ambient
                // transaction is rolled back.
                scanResult = this.vrcProductQuantityValidator.ScanProduct(vrpScannedProduct);
                if (serialNumbersQuantity == 0)
                {
                    if(vrpScannedProduct != null)
                        vrpScannedProduct.Product.Scanned += vrpScannedProduct.Quantity;
                    if(vrpScannedProduct != null)
                        this.vrcIssueBuffer.AddToBuffer(vrpScannedProduct.Product, vrpScannedProduct.Quantity);
                    // Marks the transaction to commit when the scope is disposed; any exception
                    // thrown before this point also leaves it uncommitted.
                    transactionScope.Complete();
                }
                else
                    scanResult = E_ProductStatus.RequreSerialNumberScanning;
            }
            // The totals are calculated after the scope, so they include the Scanned increase made
            // above. The result carries the serial number count, which the caller must scan when
            // the status asks for it.
            return new Cl_ScanResult(vrpScannedProduct, this.vrcScannerCalculator.CalculateQuantities(vrpDocumentLines), scanResult, serialNumbersQuantity);
        }
    }
}
