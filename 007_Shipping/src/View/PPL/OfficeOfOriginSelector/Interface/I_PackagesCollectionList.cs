/*
 * List view contract over packages collections grouped by office of origin.
 */
using System.Collections.Generic;

using Shipping.View.PPL.OfficeOfOriginSelector.Entity;

namespace Shipping.View.PPL.OfficeOfOriginSelector.Interface
{
	public interface I_PackagesCollectionList
	{
		ICollection<ClE_PackagesCollectionByOfficeOfOrigin> DataSource { get; set; }
	}
}
