/*
 * Contract that takes a sequence of products and returns a filtered sequence of the same type.
 */
using IssueManagementAPI.Components.Utilities;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.BarcodeScanner.Filters
{
	public interface I_ProductsFilter
	{
		IEnumerable<I_Product> FilterProducts(IEnumerable<I_Product> vrpProductsToFilter);
	}
}
