/*
 * Moves a ClE_Document through the completion flags, with one method each for to-completion,
 * start, end and cancel.
 */
using IssueManagementAPI.Components.DocumentsUtilities.Entity;

namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.FlagOperations
{
    public interface I_FlagChanger
    {
        void ToCompletion(ClE_Document vrpDocument);
        void StartCompletion(ClE_Document vrpDocument);
        void EndCompletion(ClE_Document vrpDocument);
        void CancelCompletion(ClE_Document vrpDocument);
    }
}
