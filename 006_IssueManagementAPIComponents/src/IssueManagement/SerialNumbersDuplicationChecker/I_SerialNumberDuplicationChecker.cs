/*
 * Checks one serial number string for duplication and returns nothing.
 */
namespace IssueManagementAPI.Components.IssueManagement.SerialNumbersDuplicationChecker
{
	public interface I_SerialNumberDuplicationChecker
    {
		void CheckSerialNumber(string vrpSerialNumber);
    }
}
