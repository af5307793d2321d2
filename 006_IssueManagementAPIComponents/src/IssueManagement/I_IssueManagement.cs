/*
 * Entry point that returns an I_CompletionManagement session for a document, either started or
 * continued, each given an identifier and a user string.
 */
using IssueManagementAPI.Components.DocumentsUtilities.Entity;
using IssueManagementAPI.Components.DocumentsUtilities.LinesLoader.Entity;

namespace IssueManagementAPI.Components.IssueManagement
{
	public interface I_IssueManagement
    {
        I_CompletionManagement StartCompletion(ClE_Document vrpDocument, string vrpIdentifier, string vrpUser);
        I_CompletionManagement ContinueCompletion(ClE_Document vrpDocument, string vrpIdentifier, string vrpUser);
    }
}
