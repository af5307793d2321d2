using System.Drawing.Printing;

namespace Shipping.Utilities
{
    /// <summary>
    /// Finds the system default printer among the installed printers.
    /// </summary>
    public class Cl_PrinterLoader
    {
        /// <summary>
        /// Returns the position of the default printer in InstalledPrinters. If no printer is
        /// marked default, the result equals the printer count.
        /// </summary>
        public int GetDefaultPrinterIndex()
        {
            int i = 0;

            foreach (string strPrinter in PrinterSettings.InstalledPrinters)
            {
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
        /// When no default printer is found, the index is one past the last printer and the indexer
        /// is given an out-of-range position.
        /// </summary>
        public string GetDefaultPrinterName()
        {
            int DefaultPrinterIndex = GetDefaultPrinterIndex();
            return PrinterSettings.InstalledPrinters[DefaultPrinterIndex];
        }
    }
}
