/*
 * Single parameterless save of serial numbers.
 */
namespace IssueManagementAPI.Components.IssueManagement.SerialNumbers
{
    public interface I_SerialNumbersSaver
    {
        void SaveSerialNumbers();
    }
}
