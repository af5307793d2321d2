/*
 * Runs the issue-management scripts in a single call that takes no input.
 */
namespace IssueManagementAPI.Components.ScriptsExecuter
{
    public interface I_IssueManagementScriptsExecuter
    {
        void ExecuteScripts();
    }
}
