/*
 * Numbered from 1, so default(E_SalesOrderCompletionEndAction), which is 0, matches no named
 * member.
 */
namespace IssueManagementAPI.Components.IssueManagement
{
    public enum E_SalesOrderCompletionEndAction
    {
        OnlySave = 1,           
        GenerateBillOfSale = 2, 
        GenerateSalesInvoice = 3, 
        GenerateWarehouseShipment = 4,
        FromOwnField = 5
    }
}
