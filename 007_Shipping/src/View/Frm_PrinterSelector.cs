using System.Drawing.Printing;
using System.Linq;

namespace Shipping.View
{
    /// <summary>
    /// Asks for one of the printers installed on this computer.
    /// </summary>
    public class Frm_PrinterSelector : Frm_SelectValue
    {
        public Frm_PrinterSelector()
            : base(PrinterSettings.InstalledPrinters.Cast<string>())
        {
            this.Name = "Frm_PrinterSelector";
            this.Text = "Wybierz drukarkę";
        }

        public string SelectedPrinter
        {
            get { return SelectedValue; }
        }
    }
}
