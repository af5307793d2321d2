/*
 * Supplies one printer name from whatever source implements it.
 */
namespace IssueManagementAPI.Components.PrintSettings.Interface
{
    public interface I_SettingsPrinterManager
    {
        string GetPrinterName();
    }
}
