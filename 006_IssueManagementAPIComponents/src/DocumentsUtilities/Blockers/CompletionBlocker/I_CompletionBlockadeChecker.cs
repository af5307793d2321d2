/*
 * Contract that checks a document's completion block, with or without an identifier string, and
 * returns the block info.
 */
namespace IssueManagementAPI.Components.DocumentsUtilities.Blockers.CompletionBlocker
{
	public interface I_CompletionBlockadeChecker
	{
		Cl_BlockInfo IsCompletionBlocked(int vrpDocumentID, string vrpIdentifier);

		Cl_BlockInfo IsCompletionBlocked(int vrpDocumentID);
	}
}
