/*
 * Single hook, ExecuteActionAfterStartCompletion, that receives a ClE_Document and returns
 * nothing.
 */
using IssueManagementAPI.Components.DocumentsUtilities.Entity;

namespace IssueManagementAPI.Components.IssueManagement.ActionAfterStartCompletion
{
    public interface I_ActionAfterStartCompletion
    {
        void ExecuteActionAfterStartCompletion(ClE_Document vrpDocument);
    }
}
