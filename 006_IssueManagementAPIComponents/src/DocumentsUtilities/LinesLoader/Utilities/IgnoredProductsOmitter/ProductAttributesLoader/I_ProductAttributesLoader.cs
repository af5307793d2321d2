/*
 * Contract that loads attributes into the given products; it returns void, so any effect lands on
 * the products passed in.
 */
using elmeTia.Product.Entity;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.IgnoredProductsOmitter.ProductAttributesLoader
{
	public interface I_ProductAttributesLoader
	{
		void LoadAttributesToProducts(IEnumerable<ClE_Product> vrpAppFrameProducts);
	}
}
