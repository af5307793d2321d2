/*
 * Contract that maps a product sequence to a sequence of component products, of the same
 * ClE_Product type as the input.
 */
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Utilities.VirtualComponentMapper
{
	public interface I_VirtualComponentMapper
	{
		IEnumerable<ClE_Product> GetComponentsFromVirtualProducts(IEnumerable<ClE_Product> vrpProducts);
	}
}
