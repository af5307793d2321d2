/*
 * Contract that blocks a document under an identifier and user name, and lifts the block by
 * document id alone.
 */
namespace IssueManagementAPI.Components.DocumentsUtilities.Blockers.DocumentBlocker
{
	public interface I_DocumentBlocker
	{
		void BlockDocument(int vrpDocumentID, string vrpIdentifier, string vrpUserName);

		void UnblockDocument(int vrpDocumentID);
	}
}
