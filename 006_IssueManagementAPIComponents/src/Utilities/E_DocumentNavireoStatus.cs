/*
 * Internal status code; only the value 8, OrderRealized, is named here.
 */
namespace IssueManagementAPI.Components.Utilities
{
    internal enum E_DocumentNavireoStatus
    {
        // Dokument przetworzony
        OrderRealized = 8
    }
}
