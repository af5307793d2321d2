/*
 * Contract over product sequences: one member returns the sequence without ignored products, the
 * other only reports whether any ignored products are present.
 */
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.IgnoredProductsOmitter
{
	public interface I_IgnoredProductsOmitter
	{
		IEnumerable<ClE_Product> OmittIgnoreProducts(IEnumerable<ClE_Product> vrpProducts);

		bool IgnoreProductsExists(IEnumerable<ClE_Product> vrpProducts);
	}
}
