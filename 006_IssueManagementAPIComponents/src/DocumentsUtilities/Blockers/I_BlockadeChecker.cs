namespace IssueManagementAPI.Components.DocumentsUtilities.Blockers
{
	public interface I_BlockadeChecker
	{
		/// <summary>
		/// vrpObjectType takes E_ObjectBlockedType values cast to int.
		/// </summary>
		Cl_BlockInfo IsBlocked(int vrpObjectType, int vrpDocumentID, string vrpIdentifier);

		Cl_BlockInfo IsBlocked(int vrpObjectType, int vrpDocumentID);
	}
}
