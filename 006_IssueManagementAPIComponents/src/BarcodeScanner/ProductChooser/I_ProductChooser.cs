/*
 * Contract that picks a single scanned product out of a sequence of candidates.
 */
using System.Collections.Generic;

namespace IssueManagementAPI.Components.BarcodeScanner.ProductChooser
{
	public interface I_ProductChooser
	{
		Cl_ScannedProduct ChooseProduct(IEnumerable<Cl_ScannedProduct> vrpProductsToChoose);
	}
}
