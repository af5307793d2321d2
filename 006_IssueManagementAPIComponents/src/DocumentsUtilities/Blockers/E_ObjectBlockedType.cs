using System.Runtime.ExceptionServices;

namespace IssueManagementAPI.Components.DocumentsUtilities.Blockers
{
	/// <summary>
	/// The numbering starts at 1, so Completion is 2. These values are passed as the int object
	/// type to the blockers.
	/// </summary>
	public enum E_BlockadeType
	{
		Document = 1,
		Completion
	}
}
