/*
 * Four completion states of a document, numbered 0 to 3 in declaration order.
 */
namespace IssueManagementAPI.Components.DocumentsUtilities.Utilities
{
    public enum E_DocumentStatus
    {
        Uncompleted,
        Completed,
        CompletedTooMuch,
        Ignored
    }
}
