/*
 * Kinds of buffer history entry: a product line or a serial number.
 */
namespace IssueManagementAPI.Components.IssueManagement.BufferManager.Utilities
{
    public enum E_HistoryType
    {
        Line,
        SerialNumber
    }

}
