/*
 * Classifies a scanned quantity against a product's missing quantity. When the BlockCrossScan
 * parameter is set, an over-scan raises Cl_TooMuchScannedException instead of returning a status.
 */
using System;
using IssueManagementAPI.Components.BarcodeScanner;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities;
using IssueManagementAPI.Components.Parameters;
using IssueManagementAPI.Components.Utilities;

namespace IssueManagementAPI.Components.IssueManagement.ProductScanner
{
    public class Cl_ProductQuantityValidator : I_ProductQuantityValidator
    {
        private readonly I_IssueManagementParameters vrcParameters;

        public Cl_ProductQuantityValidator(I_IssueManagementParameters vrpParameters)
        {
            vrcParameters = vrpParameters;
        }

        public E_ProductStatus ScanProduct(Cl_ScannedProduct vrpScannedProduct)
        {
            // A null scan is not treated as an error; it yields Zero.
            if (vrpScannedProduct != null)
            {
                E_ProductStatus vrlQuantityStatus  = this.GetQuantityStatus(vrpScannedProduct.Product, vrpScannedProduct.Quantity);

                // Only TooMuch is blocked, and only while BlockCrossScan is true. Otherwise
                // TooMuch is returned for the caller to handle.
                if (vrlQuantityStatus == E_ProductStatus.TooMuch && vrcParameters.Main.BlockCrossScan == true)
                    throw new Cl_TooMuchScannedException(vrpScannedProduct);

                return vrlQuantityStatus;
            }

            return E_ProductStatus.Zero;
        }

        public E_ProductStatus GetQuantityStatus(I_Product vrpProduct, decimal vrpQuantityToAdd)
        {
            // Compares QuantityLack with the quantity being added. With 5 missing, adding 3 gives
            // TooLittle, 5 gives Equal and 7 gives TooMuch.
            if (vrpProduct.QuantityLack > vrpQuantityToAdd)
                return E_ProductStatus.TooLittle;

            if (vrpProduct.QuantityLack == vrpQuantityToAdd)
                return E_ProductStatus.Equal;

            if (vrpProduct.QuantityLack < vrpQuantityToAdd)
                return E_ProductStatus.TooMuch;

            // Reached only if none of the three comparisons holds.
            throw new ArgumentException();
        }
    }
}
