/*
 * Issues a scan against the document lines passed in each call. The overloads accept a raw
 * barcode, a ClE_Product, a concrete product with an explicit quantity, or a resolved
 * Cl_ScannedProduct, and each returns a Cl_ScanResult.
 */
using IssueManagementAPI.Components.BarcodeScanner;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.IssueManagement.CompletionManagers.IssueManager
{
    public interface I_IssueManager
    {
        Cl_ScanResult Issue(string vrpBarcode, IEnumerable<ClE_Product> vrpDocumentLines);
        Cl_ScanResult Issue(ClE_Product vrpProduct, IEnumerable<ClE_Product> vrpDocumentLines);
		Cl_ScanResult Issue(Cl_ConcreteProductIssueContainer vrpConcreteProduct, decimal vrpQuantity, IEnumerable<ClE_Product> vrpDocumentLines);
		Cl_ScanResult Issue(Cl_ScannedProduct vrpScannedProduct, IEnumerable<ClE_Product> vrpDocumentLines);
		/// <summary>
		/// Returns the Cl_ScannedProduct for a barcode, the type the fourth Issue overload accepts,
		/// so lookup and issue can be separate calls.
		/// </summary>
		Cl_ScannedProduct GetScannedProduct(string vrpBarcode, IEnumerable<ClE_Product> vrpDocumentLines);
    }
}
