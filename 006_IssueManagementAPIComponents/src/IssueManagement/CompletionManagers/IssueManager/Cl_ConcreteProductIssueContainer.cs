/*
 * Holds two integer identifiers, a line id and a product id, with no behaviour.
 */
namespace IssueManagementAPI.Components.IssueManagement.CompletionManagers.IssueManager
{
    public class Cl_ConcreteProductIssueContainer
    {
        public int SystemLineId { get; set; }
        public int SystemProductId { get; set; }
    }
}
