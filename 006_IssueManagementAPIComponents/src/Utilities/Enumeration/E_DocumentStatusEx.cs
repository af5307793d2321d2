/*
 * Extended document statuses with fixed, non-consecutive codes 1, 3, 4 and 25.
 */
namespace IssueManagementAPI.Components.Utilities.Enumeration
{
    public enum E_DocumentStatusEx
    {
        PartiallyRealized = 1,

        RealizedByDifferentialSalesOrder = 3,

        Realized = 4,

        PartiallyRealizedPartialSalesOrder = 25
    }
}
