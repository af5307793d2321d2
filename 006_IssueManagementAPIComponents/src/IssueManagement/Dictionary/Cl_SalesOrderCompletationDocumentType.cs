using elmeTia.Utilities.Reflection;

namespace IssueManagementAPI.Components.IssueManagement.Dictionary
{
    /// <summary>
    /// Document types a completed sales order can generate; the values are those of
    /// E_SalesOrderCompletionEndAction.
    /// </summary>
    public class Cl_SalesOrderCompletationDocumentType
    {
        public static readonly Cl_DictionaryType BillOfSale = new Cl_DictionaryType((int)E_SalesOrderCompletionEndAction.GenerateBillOfSale, "Paragon");
        public static readonly Cl_DictionaryType SalesInvoice = new Cl_DictionaryType((int)E_SalesOrderCompletionEndAction.GenerateSalesInvoice, "Faktura sprzedaży");
        public static readonly Cl_DictionaryType WarehouseShipment = new Cl_DictionaryType((int)E_SalesOrderCompletionEndAction.GenerateWarehouseShipment, "Wydanie zewnętrzne");
    }
}
