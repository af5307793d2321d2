/*
 * Contract that looks up the products for a barcode; the result is a sequence, so one barcode can
 * yield several products or none.
 */
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.DocumentsUtilities.LinesLoader
{
	public interface I_BarcodeLoader
	{
		IEnumerable<ClE_Product> LoadProductsByBarcode(string vrpBarcode);
	}
}
