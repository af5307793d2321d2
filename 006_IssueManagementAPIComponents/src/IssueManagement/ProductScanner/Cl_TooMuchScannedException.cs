/*
 * Signals that more of a product was scanned than is still missing and carries the scanned
 * product, so handlers can read its details. The one-argument constructor builds the message from
 * the product's symbol.
 */
using System;
using IssueManagementAPI.Components.BarcodeScanner;

namespace IssueManagementAPI.Components.IssueManagement.ProductScanner
{
    public class Cl_TooMuchScannedException : Exception
    {
        public Cl_TooMuchScannedException(Cl_ScannedProduct vrpScannedProduct)
            : this($"Zeskanowano zbyt dużą ilość towaru {vrpScannedProduct.Product.Symbol}.", vrpScannedProduct)
        { }

        public Cl_TooMuchScannedException(string vrpMessage, Cl_ScannedProduct vrpScannedProduct)
            : base(vrpMessage)
        {
            this.ScannedProduct = vrpScannedProduct;
        }

        public Cl_ScannedProduct ScannedProduct
        {
            get;
            private set;
        }
    }
}
