/*
 * Default document printer settings: an int choice, a printer name, and a workstation printer with
 * its own enable flag.
 */
namespace Shipping.Print.PrintDocumentSettings.Interface
{
    public interface I_DefaultDocumentPrinter
    {
        int ChoosePrinter { get; set; }
        string Printer { get; set; }

        bool PrinterWorkstationEnable { get; set; }
        string PrinterWorkstation { get; set; }
    }
}
