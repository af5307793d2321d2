/*
 * Sends courier label files to a printer, choosing the output path from the courier and that
 * courier's configured label format. PrintLabel first settles on a printer name: the caller's
 * name, then the configured one, then a selection dialog. It then routes the file to one of three
 * paths. ZPL files are read, flattened to one line and sent to a Zebra printer once per copy. PDF
 * files go to a courier-specific viewer/printer from a factory. Other files are printed through
 * the shell "printto" verb. UPS GIF labels are rotated and drawn onto a label report. The PDF path
 * keeps its viewer/printer in a field between two calls, so one instance should not be used for
 * two prints at once.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Print.LabelViewer;
using Shipping.Print.PdfViewerPrinter.Interface;
using Shipping.Utilities;
using Shipping.Utilities.CustomException;
using Shipping.View;
using ShippingCommon;
using ShippingCommon.Utilities;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;


namespace Shipping.Print
{
    class Cl_PrintManager
    {
        /// <summary>
        /// PrintPdfLabel sets this field and PrintByPdfViewer reads it straight after. It holds the
        /// viewer/printer for the most recent PDF print.
        /// </summary>
        private I_PdfViewerPrinter vrcPdfViewerPrinter;

        public Cl_PrintManager()
        { }

        /// <summary>
        /// vrpQuantity is the number of copies. It is passed down to the ZPL, PDF and UPS ZPL
        /// paths, but not to the UPS GIF path.
        /// </summary>
        public void PrintLabel(string vrpLabelFilePath, int vrpQuantity, ECourierType vrpCourier, string vrpPrinterName = "")
        {
            // The printer is resolved before the courier switch. For an unsupported courier with
            // no name given, the parameter lookup and possibly the dialog run before the default
            // branch throws.
            string printerName = string.IsNullOrEmpty(vrpPrinterName) ? GetPrinterName(vrpCourier) : vrpPrinterName;

            switch (vrpCourier)
            {
                case ECourierType.UPS:
                    UPSLabel(vrpLabelFilePath, vrpQuantity, vrpCourier, printerName);

                    break;
                case ECourierType.FedEx:
                    FedExLabel(vrpLabelFilePath, vrpQuantity, vrpCourier, printerName);
                    break;
                case ECourierType.GLS:
                    GLSLabel(vrpLabelFilePath, vrpQuantity, vrpCourier, printerName);
                    break;
                case ECourierType.InPost:
                    InPostLabel(vrpLabelFilePath, vrpQuantity, vrpCourier, printerName);
                    break;
                case ECourierType.DHL:
                    DHLLabel(vrpLabelFilePath, vrpQuantity, vrpCourier, printerName);
                    break;
                case ECourierType.DPD:
                    DPDLabel(vrpLabelFilePath, vrpQuantity, vrpCourier, printerName);
                    break;
                case ECourierType.PEKAES:
                    PEKAESLabel(vrpLabelFilePath, vrpQuantity, vrpCourier, printerName);
                    break;
                case ECourierType.Ruch:
                    RuchLabel(vrpLabelFilePath, vrpQuantity, vrpCourier, printerName);
                    break;
                case ECourierType.PPL:
                    PPLLabel(vrpLabelFilePath, vrpQuantity, vrpCourier, printerName);
                    break;
                case ECourierType.CZL:
                    CZLLabel(vrpLabelFilePath, vrpQuantity, vrpCourier, printerName);
                    break;
                case ECourierType.AllegroOne:
                    AllegroLabel(vrpLabelFilePath, vrpQuantity, vrpCourier, printerName);
                    break;
                default:
                    throw new InvalidOperationException("Brak obsługi wydruku dla wybranego kuriera");
            }
        }

        /// <summary>
        /// vrpGifToZpl is not read. Every file is sent through PrintLabel with the same quantity
        /// and courier.
        /// </summary>
        public void PrintLabels(IEnumerable<string> vrpLabelFilePaths, int vrpQuantity, ECourierType vrpCourier, bool vrpGifToZpl = false, string vrpPrinterName = "")
        {
            // The printer is resolved once for the whole batch. PrintLabel then receives a
            // non-empty name and skips its own lookup, so the selection dialog appears at most
            // once.
            string printerName = string.IsNullOrEmpty(vrpPrinterName) ? GetPrinterName(vrpCourier) : vrpPrinterName;

            foreach (string labelFilePath in vrpLabelFilePaths)
            {
                PrintLabel(labelFilePath, vrpQuantity, vrpCourier, printerName);
            }
        }

        private void PPLLabel(string vrpLabelFilePath, int vrpQuantity, ECourierType vrpCourier, string vrpPrinterName)
        {
            PrintPdfLabel(vrpLabelFilePath, vrpPrinterName, vrpCourier, vrpQuantity);
        }

        private void UPSLabel(string vrpLabelFilePath, int vrpQuantity, ECourierType vrpCourier, string vrpPrinterName)
        {
            // The UPS setting is stored as an integer and cast to the label-type enum. Values
            // other than ZPL and GIF throw.
            E_UPSLabelType typ = (E_UPSLabelType)Cl_Common.ShippingParameters.UPS_LabelType;

            if (typ == E_UPSLabelType.ZPL)
            {
                PrintZpl(vrpLabelFilePath, vrpPrinterName, vrpQuantity);
            }
            else if (typ == E_UPSLabelType.GIF)
            {
                UPSGifLabelPrint(vrpLabelFilePath, vrpPrinterName);
            }
            else
            {
                throw new InvalidOperationException("Wybrano nieobsługiwany typ etykiety");
            }
        }

        /// <summary>
        /// PNG labels are sent as ZPL, the same as ZPL200 and ZPL300. If the type is not matched by any branch,
        /// nothing is printed and no error is raised.
        /// </summary>
        private void FedExLabel(string vrpLabelFilePath, int vrpQuantity, ECourierType vrpCourier, string vrpPrinterName)
        {
            if (Cl_Common.ShippingParameters.FedExLabelType == E_FedExLabelType.PNG || Cl_Common.ShippingParameters.FedExLabelType == E_FedExLabelType.ZPL200 || Cl_Common.ShippingParameters.FedExLabelType == E_FedExLabelType.ZPL300)
            {
                PrintZpl(vrpLabelFilePath, vrpPrinterName, vrpQuantity);
            }
            else if (Cl_Common.ShippingParameters.FedExLabelType == E_FedExLabelType.PDF)
            {
                PrintPdfLabel(vrpLabelFilePath, vrpPrinterName, vrpCourier, vrpQuantity);
            }
            else if (Cl_Common.ShippingParameters.FedExLabelType == E_FedExLabelType.EPL)
            {
                throw new ArgumentException(Properties.Resources.NoSupportedLabelType);
            }
        }

        private void InPostLabel(string vrpLabelFilePath, int vrpQuantity, ECourierType vrpCourier, string vrpPrinterName)
        {
            PrintPdfLabel(vrpLabelFilePath, vrpPrinterName, vrpCourier, vrpQuantity);
        }

        private void GLSLabel(string vrpLabelFilePath, int vrpQuantity, ECourierType vrpCourier, string vrpPrinterName)
        {
            // The two listed roll types throw. Every GLS label type not named here falls to the
            // PDF path.
            if (Cl_Common.ShippingParameters.GLSLabelType == E_GLSLabelType.Roll160X100Zebra)
            {
                PrintZpl(vrpLabelFilePath, vrpPrinterName, vrpQuantity);
            }
            else if (Cl_Common.ShippingParameters.GLSLabelType == E_GLSLabelType.Roll160X100ZebraEpl)
            {
                throw new ArgumentException(Properties.Resources.NoSupportedLabelType);
            }
            else if (Cl_Common.ShippingParameters.GLSLabelType == E_GLSLabelType.Roll160X100Datamax)
            {
                throw new ArgumentException(Properties.Resources.NoSupportedLabelType);
            }
            else
            {
                PrintPdfLabel(vrpLabelFilePath, vrpPrinterName, vrpCourier, vrpQuantity);
            }
        }

        private void DPDLabel(string vrpLabelFilePath, int vrpQuantity, ECourierType vrpCourier, string vrpPrinterName)
        {
            // Only the three listed format values are handled. Any other value prints nothing and
            // raises no error.
            if (Cl_Common.ShippingParameters.DPDLabelFormat == 0)
            {
                PrintPdfLabel(vrpLabelFilePath, vrpPrinterName, vrpCourier, vrpQuantity);
            }
            else if (Cl_Common.ShippingParameters.DPDLabelFormat == 4)
            {
                PrintZpl(vrpLabelFilePath, vrpPrinterName, vrpQuantity);
            }
            else if (Cl_Common.ShippingParameters.DPDLabelFormat == 3)
            {
                throw new ArgumentException(Properties.Resources.NoSupportedLabelType);
            }
        }

        private void RuchLabel(string vrpLabelFilePath, int vrpQuantity, ECourierType vrpCourier, string vrpPrinterName)
        {
            PrintPdfLabel(vrpLabelFilePath, vrpPrinterName, vrpCourier, vrpQuantity);
        }

        private void CZLLabel(string vrpLabelFilePath, int vrpQuantity, ECourierType vrpCourier, string vrpPrinterName)
        {
            PrintPdfLabel(vrpLabelFilePath, vrpPrinterName, vrpCourier, vrpQuantity);
        }
        private void AllegroLabel(string vrpLabelFilePath, int vrpQuantity, ECourierType vrpCourier, string vrpPrinterName)
        {
            PrintPdfLabel(vrpLabelFilePath, vrpPrinterName, vrpCourier, vrpQuantity);
        }

        private void PEKAESLabel(string vrpLabelFilePath, int vrpQuantity, ECourierType vrpCourier, string vrpPrinterName)
        {
            // PEKAES labels skip the PDF viewer factory and are printed by the shell-associated
            // application.
            PrintFileProcess(vrpLabelFilePath, vrpPrinterName, vrpQuantity);
        }

        private void DHLLabel(string vrpLabelFilePath, int vrpQuantity, ECourierType vrpCourier, string vrpPrinterName)
        {
            // Any DHL label type other than 3 is treated as PDF.
            if (Cl_Common.ShippingParameters.DHLAPI_LabelType == 3) //ZPL
            {
                PrintZpl(vrpLabelFilePath, vrpPrinterName, vrpQuantity);
            }
            else
            {
                PrintPdfLabel(vrpLabelFilePath, vrpPrinterName, vrpCourier, vrpQuantity);
            }

        }

        /// <summary>
        /// The printer is chosen in this order: the printer from parameters, then the selection
        /// dialog. If both give an empty name, a Cl_InvalidPrinterException is thrown, so no print
        /// is attempted without a printer.
        /// </summary>
        private string GetPrinterName(ECourierType vrpCourierType)
        {
            var printer = GetPrinterNameFromParameters(vrpCourierType);

            if (!string.IsNullOrEmpty(printer))
            {
                return printer;
            }

            printer = ChoosePrinter();

            if (string.IsNullOrEmpty(printer))
            {
                throw new Cl_InvalidPrinterException(Properties.Resources.PrinterNotSelected);
            }

            return printer;
        }

        /// <summary>
        /// An empty result means the dialog was cancelled or closed without OK.
        /// </summary>
        private string ChoosePrinter()
        {
            string printerName = string.Empty;
            
            if (Cl_Common.Messages.OwnerForm != null)
            {
                // When called off the UI thread, the dialog is shown through Invoke on the owner
                // form. Invoke blocks until the lambda finishes, so printerName is set before it
                // is returned.
                if (Cl_Common.Messages.OwnerForm is Form && (Cl_Common.Messages.OwnerForm as Form).InvokeRequired)
                {
                    (Cl_Common.Messages.OwnerForm as Form).Invoke(new Action(() => {
                        printerName = ChoosePrinterWithOwnerForm();
                    }));
                }
                else
                {
                    printerName = ChoosePrinterWithOwnerForm();
                }
            }
            else
            {
                printerName = ChoosePrinterWithoutOwnerForm();
            }


            return printerName;
        }

        private string ChoosePrinterWithoutOwnerForm()
        {
            // Used when there is no owner form, so the dialog is shown without a parent window.
            using (var frm_PrinterSelector = new Frm_PrinterSelector())
            {
                if (frm_PrinterSelector.ShowDialog() == DialogResult.OK)
                {
                    return frm_PrinterSelector.SelectedPrinter;
                }
            }

            return string.Empty;
        }

        private string ChoosePrinterWithOwnerForm()
        {
            using (var frm_PrinterSelector = new Frm_PrinterSelector())
            {
                // Passing the owner form makes the dialog modal to it.
                if (frm_PrinterSelector.ShowDialog(Cl_Common.Messages.OwnerForm) == DialogResult.OK)
                {
                    return frm_PrinterSelector.SelectedPrinter;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns an empty string whenever no printer could be fixed from settings, which makes
        /// GetPrinterName fall back to the dialog.
        /// </summary>
        private string GetPrinterNameFromParameters(ECourierType vrpCourier)
        {
            var printerName = "";

            // When automatic label printing is on, only an exact name match against the installed
            // printers is accepted. The ChooseLabelPrinter setting is not checked on this path.
            if (Cl_Common.ShippingParameters.GetAutomaticPrintsParametersBooleanValue(vrpCourier, E_AutomaticPrintsParameter.AutomaticPrintLabel))
            {
                // The configured name must match an installed printer's name exactly. If it is not
                // installed, printerName stays empty and the user is asked instead.
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    if (printer == Cl_Common.ShippingParameters.GetAutomaticPrintsName(vrpCourier, E_AutomaticPrintsParameter.LabelPrinter))
                    {
                        printerName = printer;
                    }
                }
            }
            else if (Cl_Common.ShippingParameters.GetAutomaticPrintsParametersIntValue(vrpCourier, E_AutomaticPrintsParameter.ChooseLabelPrinter) == 0)
            {
                Cl_PrinterLoader loader = new Cl_PrinterLoader();

                printerName = loader.GetDefaultPrinterName();
            }
            else if (Cl_Common.ShippingParameters.GetAutomaticPrintsParametersIntValue(vrpCourier, E_AutomaticPrintsParameter.ChooseLabelPrinter) == 1)
            {
                // The stored printer name is compared with the description attribute of
                // E_Printer.DefaultPrinter. When it matches, the system default printer is used
                // instead of a named one.
                if (Cl_Common.ShippingParameters.GetAutomaticPrintsName(vrpCourier, E_AutomaticPrintsParameter.LabelPrinter)
                    == Shipping.Utilities.E_Printer.DefaultPrinter.GetAttributeValue<string, Cl_EnumDesc>(x => x.Desc))
                {
                    Cl_PrinterLoader loader = new Cl_PrinterLoader();

                    printerName = loader.GetDefaultPrinterName();
                }
                else
                {
                    foreach (string printer in PrinterSettings.InstalledPrinters)
                    {
                        if (printer == Cl_Common.ShippingParameters.GetAutomaticPrintsName(vrpCourier, E_AutomaticPrintsParameter.LabelPrinter))
                        {
                            printerName = printer;
                        }
                    }
                }
            }

            // This is empty for ChooseLabelPrinter values other than 0 and 1, and for configured
            // names that are not installed.
            return printerName;
        }

        private void PrintZpl(string vrpFilePath, string vrpPrinterName, int vrpQuantity)
        {
            string zplOrder = GetOrderZPL(vrpFilePath);
            ZebraManagerPrint(vrpPrinterName, zplOrder, vrpQuantity);
        }

        /// <summary>
        /// Reads the whole label file as text and removes every line break, so the ZPL is sent as a
        /// single line. For example, "^XA\r\n^FO50,50\r\n^XZ" becomes "^XA^FO50,50^XZ" before
        /// RemoveSpecialChar runs.
        /// </summary>
        private string GetOrderZPL(string vrpLabelFilePath)
        {
            var orderZpl = string.Empty;
            using (StreamReader streamReader = new StreamReader(vrpLabelFilePath))
            {
                orderZpl = streamReader.ReadToEnd();
            }
            if (orderZpl.Contains("\n"))
            {
                orderZpl = orderZpl.Replace("\n", "");
            }
            if (orderZpl.Contains("\r"))
            {
                orderZpl = orderZpl.Replace("\r", "");
            }

            return Cl_StringHelper.RemoveSpecialChar(orderZpl);
        }

        /// <summary>
        /// One Cl_ZebraManager is made per label and the same ZPL is sent once per copy. A quantity
        /// of 0 or less sends nothing.
        /// </summary>
        private void ZebraManagerPrint(string vrpPrinterName, string vrpOrder, int vrpQuantity)
        {
            Cl_ZebraManager zebraManager = new Cl_ZebraManager(vrpPrinterName);

            for (int i = 0; i < vrpQuantity; i++)
            {
                zebraManager.Print(vrpOrder);
            }
        }

        /// <summary>
        /// The factory picks a viewer/printer for the courier and stores it in the field.
        /// PrintByPdfViewer must run after this, because it reads that field.
        /// </summary>
        private void PrintPdfLabel(string vrpFilePath, string vrpPrinterName, ECourierType vrpCourier, int vrpQuantity = 1)
        {
            Shipping.Print.PdfViewerPrinter.Factory.PdfViewerPrinterFactory pdfViewerPrintFactory = new Shipping.Print.PdfViewerPrinter.Factory.PdfViewerPrinterFactory(vrpCourier);

            vrcPdfViewerPrinter = pdfViewerPrintFactory.GetPdfViewerPrinter();
            PrintByPdfViewer(vrpFilePath, vrpPrinterName, vrpQuantity);
        }
        private void PrintByPdfViewer(string vrpFilePath, string vrpPrinterName, int vrpQuantity = 1)
        {

            // If the factory returned null, the label is silently not printed.
            if (vrcPdfViewerPrinter != null)
            {
                // The PrintPdfAsImage setting chooses whether the PDF is rasterised before
                // printing or printed directly.
                if (Cl_Common.ShippingParameters.PrintPdfAsImage)
                {
                    vrcPdfViewerPrinter.PrintByCreatingImage(vrpPrinterName, vrpFilePath, vrpQuantity);
                }
                else
                {
                    vrcPdfViewerPrinter.Print(vrpPrinterName, vrpFilePath, vrpQuantity);
                }

            }
        }

        /// <summary>
        /// Prints through the application that the shell associates with the file type. The process
        /// is left to run until it goes idle, then it is closed.
        /// </summary>
        private void PrintFileProcess(string vrpFilePath, string vrpPrinterName, int vrpQuantity = 1)
        {
            using (Process p = new Process())
            {
                Stopwatch secondTimer = new Stopwatch();
                p.Refresh();
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.Verb = "printto";
                p.StartInfo.FileName = vrpFilePath;
                // Double quotes are stripped from the path and the printer name so that each stays
                // inside its own quoted argument. For example, a printer named Lab"1 is passed as
                // "Lab1".
                p.StartInfo.Arguments = " /t \"" + (vrpFilePath ?? string.Empty).Replace("\"", "") + "\" \"" + (vrpPrinterName ?? string.Empty).Replace("\"", "") + "\"";
                p.StartInfo.UseShellExecute = true;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                p.Start();
                secondTimer.Start();

                long cpuUsage = -1;

                // The process CPU time is sampled every 500 ms. The loop ends when two samples in
                // a row are equal, meaning the process is idle, or after 100000 ms, which is 100
                // seconds. The starting value of -1 guarantees at least one pass.
                while (cpuUsage != p.TotalProcessorTime.Ticks)
                {
                    cpuUsage = p.TotalProcessorTime.Ticks;
                    Thread.Sleep(500);

                    if (secondTimer.ElapsedMilliseconds >= 100000)
                    {
                        secondTimer.Stop();
                        break;
                    }
                }

                // Any error from waiting or killing is swallowed, for example when the process has
                // already exited.
                try
                {
                    p.WaitForInputIdle();
                    p.Kill();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Rotates the GIF 90 degrees clockwise and copies it onto an 800 x 1200 pixel canvas. The
        /// Rpt_LabelForm report prints it on the given printer.
        /// </summary>
        private void UPSGifLabelPrint(string vrpLabelFilePath, string vrpPrinterName)
        {
            using (fenviZa.Hardware.PrintDev.Rpt_LabelForm label = new fenviZa.Hardware.PrintDev.Rpt_LabelForm())
            {
                var img = Image.FromFile(vrpLabelFilePath);
                img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                Bitmap outImage = new Bitmap(800, 1200);
                Graphics g = Graphics.FromImage(outImage);
                // This draws the source region (0, 0, 800, 1200) at the origin without scaling.
                // Image pixels outside that region are cut off, and the canvas is left blank where
                // the image is smaller.
                g.DrawImage(img, 0, 0, new Rectangle(0, 0, 800, 1200), GraphicsUnit.Pixel);

                // The printer's page settings are applied before the image is set and the report
                // is printed.
                label.SetDefaultPrinterPageSettings(vrpPrinterName);
                label.SetImage(outImage);
                label.PrintReport(vrpPrinterName);
                img.Dispose();
            }
        }
    }
}
