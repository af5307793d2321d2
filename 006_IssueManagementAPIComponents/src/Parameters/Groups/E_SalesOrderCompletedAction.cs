/*
 * Numbers the choices that follow sales-order completion, starting at 1, so 0 names no member.
 */
namespace IssueManagementAPI.Components.Parameters.Groups
{
    public enum E_SalesOrderCompletedAction
    {
        OnlySave = 1,

        GenerateBillOfSale = 2,

        GenerateSalesInvoice = 3,

        GenerateWarehouseShipment = 4,

        Ask = 5,

        FromOwnField = 6
    }
}
