/*
 * The same two conditions, 0 Always and 1 OnlyDocumentWithFlag, for creating differential sales
 * orders.
 */
namespace IssueManagementAPI.Components.Utilities.Enumeration
{
    public enum E_ContitionForCreateDifferentialSalesOrder
    {
        Always,
        OnlyDocumentWithFlag
    }
}
