/*
 * Exposes I_WarrantyCardAPI through one getter, GetAPI.
 */
using elmeTia.Customer.Entity;
using inWarrantyCard;

namespace IssueManagementAPI.Components.IssueManagement.CompletionManagers.EndManager.EndCompletionDatabaseActions.WarriantyCards
{
    public interface I_WarriantyCardAPIWrapper
    {
        I_WarrantyCardAPI GetAPI(); 
    }
}
