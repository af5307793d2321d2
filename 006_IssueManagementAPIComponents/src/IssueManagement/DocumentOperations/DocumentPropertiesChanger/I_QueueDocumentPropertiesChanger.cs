/*
 * Accepts I_DocumentPropertiesChanger instances one at a time, so several can be added.
 */
namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentPropertiesChanger
{
    public interface I_QueueDocumentPropertiesChanger
    {
        void AddDocumentPropertiesChanger(I_DocumentPropertiesChanger vrpDocumentPropertiesChanger);
    }
}
