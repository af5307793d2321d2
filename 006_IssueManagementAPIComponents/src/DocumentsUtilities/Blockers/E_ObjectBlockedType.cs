using System.Runtime.ExceptionServices;

namespace IssueManagementAPI.Components.DocumentsUtilities.Blockers
{
	/// <summary>
	/// The numbering starts at 1, so DocumentCompletion is 2. These values are passed as the int object
	/// type to the blockers.
	/// </summary>
	public enum E_ObjectBlockedType
	{
		Document = 1,
		DocumentCompletion
	}
}
