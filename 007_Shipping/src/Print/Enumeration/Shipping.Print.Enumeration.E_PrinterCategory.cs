/*
 * Two printer categories: SystemPrinter is 0 and therefore the default, and PrinterToChoose is 1.
 */
namespace Shipping.Print.Enumeration
{
    public enum E_PrinterCategory
    {
        SystemPrinter,
        PrinterToChoose
    }
}
