/*
 * Chooses the printer name from the issue-management parameters. An enabled workstation printer
 * takes precedence over everything else. Otherwise, PrinterType 0 takes the operating system's
 * default printer and 1 takes the configured default printer. Any other PrinterType yields an
 * empty string.
 */
using System.Drawing.Printing;
using IssueManagementAPI.Components.Parameters;
using IssueManagementAPI.Components.PrintSettings.Interface;

namespace IssueManagementAPI.Components.PrintSettings
{
    public class Cl_SettingsPrinterManager: I_SettingsPrinterManager
    {
        private readonly I_IssueManagementParameters vrcParameters;

        public Cl_SettingsPrinterManager(I_IssueManagementParameters vrpParameters)
        {
            vrcParameters = vrpParameters;
        }

        /// <summary>
        /// Metoda zwracająca drukarkę domyślną wg parametrów programu
        /// </summary>
        /// <returns>Nazwa drukarki domyślnej</returns>
        public string GetPrinterName()
        {
            string vrlDefaultPrinter = string.Empty;

            if (vrcParameters.IsPrinterWorkstation)
            {
                vrlDefaultPrinter = vrcParameters.WorkstationPrinter;
            }
            else if (vrcParameters.PrinterType == 0)  // drukarka systemowa
            {
                vrlDefaultPrinter = GetDefaultPrinter();
            }
            else if (vrcParameters.PrinterType == 1)  // przypisana drukarka
            {
                vrlDefaultPrinter = vrcParameters.DefaultPrinter;
            }

            return vrlDefaultPrinter;
        }

        private string GetDefaultPrinter()
        {
            // A new PrinterSettings starts out pointing at the system's default printer, so its
            // PrinterName is that printer's name.
            return new PrinterSettings().PrinterName;
        }
    }
}
