/*
 * Yields an E_ProductStatus in two ways: for a resolved scanned product, or for an I_Product with
 * a decimal quantity to add on top.
 */
using IssueManagementAPI.Components.BarcodeScanner;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities;
using IssueManagementAPI.Components.IssueManagement.History;
using IssueManagementAPI.Components.Utilities;

namespace IssueManagementAPI.Components.IssueManagement.ProductScanner
{
    public interface I_ProductQuantityValidator
    {
        E_ProductStatus ScanProduct(Cl_ScannedProduct vrpScannedProduct);
        E_ProductStatus GetQuantityStatus(I_Product vrpProduct, decimal vrpQuantityToAdd);
    }
}
