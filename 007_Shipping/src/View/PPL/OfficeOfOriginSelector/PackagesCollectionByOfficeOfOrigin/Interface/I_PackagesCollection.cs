/*
 * Supplies the packages collections grouped by office of origin.
 */
using System.Collections.Generic;

using Shipping.View.PPL.OfficeOfOriginSelector.Entity;

namespace Shipping.View.PPL.OfficeOfOriginSelector.PackagesCollectionByOfficeOfOrigin.Interface
{
	public interface I_PackagesCollection
	{
		IEnumerable<ClE_PackagesCollectionByOfficeOfOrigin> GetPackagesCollectionByOfficeOfOriginList();
	}
}
