/*
 * Loads the customer record for each distinct non-null ManufacturerId on the given lines, yielding
 * the customers lazily with one query per Id.
 */
using System.Collections.Generic;
using System.Linq;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using IssueManagementAPI.InversionOfControl;
using elmeTia.Customer.Business;
using elmeTia.Customer.Entity;
using elmeTia.Customer.Utilities;

namespace IssueManagementAPI.Components.IssueManagement.CompletionManagers.EndManager.EndCompletionDatabaseActions.WarriantyCards
{
	public class Cl_CustomerLoader : I_CustomerLoader
	{
		readonly I_ConnectionStringGetter vrcConnectionStringGetter;

		public Cl_CustomerLoader(I_ConnectionStringGetter vrpConnectionStringGetter)
		{
			this.vrcConnectionStringGetter = vrpConnectionStringGetter;
		}

		public IEnumerable<ClE_Customer> LoadCustomers(IEnumerable<ClE_Product> vrpDocumentLines)
		{
			// The Ids are materialised before the first yield. If an Id has no customer or has
			// more than one, Single throws during enumeration.
			IEnumerable<int> lrManufacturersIds = vrpDocumentLines
				.Where(c => c.ManufacturerId != null)
				.Select(c => (int)c.ManufacturerId)
				.Distinct()
				.ToList();

			foreach (var lrManufacturersId in lrManufacturersIds)
			{
				yield return ClM_Customer.LoadCustomer(vrcConnectionStringGetter.GetConnectionString(),new Cl_CustomerFilter {Id = lrManufacturersId}).Single();
			}
		}
	}
}
