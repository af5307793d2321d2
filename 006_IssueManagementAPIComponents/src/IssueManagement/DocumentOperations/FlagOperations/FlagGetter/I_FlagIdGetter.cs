/*
 * Flag ids for four completion stages. Each is nullable, so null can come back where a stage has
 * no flag.
 */
using elmeTia.Document.Utilities;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations.FlagGetter
{
    public interface I_FlagIdGetter
    {
        int? GetToCompletionFlag();
        int? GetCompletingFlag();
        int? GetFinishedFlag();
        int? GetRejectedFlag();
    }
}
