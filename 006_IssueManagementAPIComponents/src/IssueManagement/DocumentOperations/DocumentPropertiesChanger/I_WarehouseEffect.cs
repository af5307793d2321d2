/*
 * A single read-write WarehouseEffect flag, the same member the related and selected changers
 * declare.
 */
namespace IssueManagementAPI.Components.IssueManagement.DocumentOperations.DocumentPropertiesChanger
{
    public interface I_WarehouseEffect
    {
        bool WarehouseEffect { get; set; }
    }
}
