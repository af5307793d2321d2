/*
 * Contract that maps one barcode string to a sequence of scanned products.
 */
using System.Collections.Generic;

namespace IssueManagementAPI.Components.BarcodeScanner
{
	public interface I_BarcodeScanner
	{
		IEnumerable<Cl_ScannedProduct> GetScannedProduct(string vrpBarcode);
	}
}
