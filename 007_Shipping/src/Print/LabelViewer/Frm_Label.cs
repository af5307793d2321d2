using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraEditors;

namespace Shipping.Print.LabelViewer
{
    /// <summary>
    /// Holds a label image and prints it on a chosen printer.
    /// </summary>
    public class Frm_Label : XtraForm
    {
        private readonly PrintDocument vrcDocument = new PrintDocument();

        public Frm_Label()
        {
            this.Name = "Frm_Label";
            this.Text = "Etykieta";
            vrcDocument.PrintPage += (s, e) => e.Graphics.DrawImage(Picture, e.MarginBounds);
        }

        public Image Picture { get; set; }

        /// <summary>
        /// The page and its margins are the printer's own defaults.
        /// </summary>
        public void SetDefaultPrinterMargins(string vrpPrinterName)
        {
            vrcDocument.PrinterSettings.PrinterName = vrpPrinterName;
            vrcDocument.DefaultPageSettings = new PageSettings(vrcDocument.PrinterSettings);
        }

        public void Print(string vrpPrinterName)
        {
            vrcDocument.PrinterSettings.PrinterName = vrpPrinterName;
            vrcDocument.Print();
        }
    }
}
