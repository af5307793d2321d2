/*
 * Generic contract that blocks and unblocks by an int object type and a document id; unblocking
 * takes neither identifier nor user name.
 */
namespace IssueManagementAPI.Components.DocumentsUtilities.Blockers
{
	public interface I_Blocker
	{
		void Block(int vrpObjectType, int vrpDocumentID, string vrpIdentifier, string vrpUserName);

		void Unblock(int vrpObjectType, int vrpDocumentID);
	}
}
