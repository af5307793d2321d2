/*
 * Contract that groups matching products and returns them as a flat sequence of ClE_Product, not
 * as groups.
 */
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.SameProductsFinder
{
	public interface I_SameProductsGroupper
	{
		IEnumerable<ClE_Product> GroupSameProducts(IEnumerable<ClE_Product> vrpProducts);
	}
}
