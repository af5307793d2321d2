/*
 * Contract that checks a document block, with or without an identifier string, and returns the
 * block info.
 */
namespace IssueManagementAPI.Components.DocumentsUtilities.Blockers.DocumentBlocker
{
	public interface I_DocumentBlockadeChecker
	{
		Cl_BlockInfo IsDocumentBlocked(int vrpDocumentID, string vrpIdentifier);

		Cl_BlockInfo IsDocumentBlocked(int vrpDocumentID);
	}
}
