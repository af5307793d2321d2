/*
 * Byte-backed history states: NotCompleted is 0, then Completed is 1 through Ignored at 3.
 */
namespace IssueManagementAPI.Components.IssueManagement.History.Utilities
{
    public enum E_HistoryStatus : byte
    {
        NotCompleted  = 0,
        Completed,
        CompletedQuanTooMuch,
        Ignored
    }
}
