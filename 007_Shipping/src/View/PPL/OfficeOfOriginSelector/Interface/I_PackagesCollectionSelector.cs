/*
 * Takes an array of Cl_PPLWebService.buforType entries and returns the selected ones.
 */
using System.Collections.Generic;

using Shipping.View.PPL.OfficeOfOriginSelector.Entity;

namespace Shipping.View.PPL.OfficeOfOriginSelector.Interface
{
	public interface I_PackagesCollectionSelector
	{
		IEnumerable<Cl_PPLWebService.buforType> GetSelectedPackagesCollections(  Cl_PPLWebService.buforType[] vrpBuffList);
	}
}
