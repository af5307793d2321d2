/*
 * Finds the system default printer by scanning the installed printers and checking
 * IsDefaultPrinter on each. The name method reuses the index method's result.
 */
using System.Drawing.Printing;

namespace Shipping.Utilities
{
    public class Cl_PrinterLoader
    {
        /// <summary>
        /// Returns the default printer's position in InstalledPrinters, or the printer count when
        /// none is the default. For example, three printers with no default gives 3, which
        /// GetDefaultPrinterName treats as not found.
        /// </summary>
        public int GetDefaultPrinterIndex()
        {
            int i = 0;

            foreach (string strPrinter in PrinterSettings.InstalledPrinters)
            {
                // A separate PrinterSettings is created for each name, because IsDefaultPrinter
                // refers to the PrinterName that is set on it.
                var printerSettings = new PrinterSettings
                {
                    PrinterName = strPrinter
                };

                if (printerSettings.IsDefaultPrinter)
                {
                    return i;
                }

                i++;
            }

            return i;
        }

        /// <summary>
        /// When no default printer is found, an empty string is returned.
        /// </summary>
        public string GetDefaultPrinterName()
        {
            int DefaultPrinterIndex = GetDefaultPrinterIndex();
            if (DefaultPrinterIndex >= PrinterSettings.InstalledPrinters.Count)
            {
                return string.Empty;
            }
            return PrinterSettings.InstalledPrinters[DefaultPrinterIndex];
        }
    }
}
