/*
 * Contract that blocks a document's completion under an identifier and user name, and lifts the
 * block by document id alone.
 */
namespace IssueManagementAPI.Components.DocumentsUtilities.Blockers.CompletionBlocker
{
	public interface I_CompletionBlocker
	{
		void BlockCompletion(int vrpDocumentID, string vrpIdentifier, string vrpUserName);

		void UnblockCompletion(int vrpDocumentID);
	}
}
