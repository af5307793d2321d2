/*
 * Contract that loads history entries for a whole batch of document ids in one call.
 */
using System.Collections.Generic;

namespace IssueManagementAPI.Components.DocumentsUtilities.Manager.Helpers
{
	public interface I_DatabaseDocumentHistoryLoader
	{
		IEnumerable<Cl_DocumentHistory> LoadDocumentHistory(IEnumerable<int> vrpDocumentIds);
	}
}
