/*
 * Loads ClE_Customer records for a set of document lines, returning a sequence rather than a
 * single customer.
 */
using elmeTia.Customer.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;
using System.Collections.Generic;

namespace IssueManagementAPI.Components.IssueManagement.CompletionManagers.EndManager.EndCompletionDatabaseActions.WarriantyCards
{
    public interface I_CustomerLoader
    {
        IEnumerable<ClE_Customer> LoadCustomers(IEnumerable<ClE_Product> vrpDocumentLines);
    }
}
