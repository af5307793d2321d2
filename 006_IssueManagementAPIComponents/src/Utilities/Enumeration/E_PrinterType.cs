/*
 * Printer choice: SystemPrinter is 0 and SelectedPrinter is 1.
 */
namespace IssueManagementAPI.Components.Utilities.Enumeration
{
    public enum E_PrinterType
    {
        SystemPrinter,
        SelectedPrinter
    }
}
