/*
 * Finds scanned products for a barcode among the document's ClE_Product lines; a sequence comes
 * back, so one barcode may match several entries.
 */
using IssueManagementAPI.Components.BarcodeScanner;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.IssueManagement.ScannedProductFinder
{
    public interface I_ScannedProductFinder
    {
        IEnumerable<Cl_ScannedProduct> ScanProduct(IEnumerable<ClE_Product> vrpDocumentProducts, string vrpBarcode);
    }
}
