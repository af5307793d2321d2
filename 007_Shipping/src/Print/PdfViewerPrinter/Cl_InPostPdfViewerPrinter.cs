/*
 * Adjusts PDF printing for InPost labels by the shared InPostLabelType parameter. A4Pdf labels
 * print landscape at actual size, and any other type prints portrait on a small custom paper,
 * scaled to fit the printable area. Both overrides call the base first, so the printer name, file
 * and base PdfPrinterSettings are in place before they are changed.
 */
using System.Drawing.Printing;
using DevExpress.Pdf;
using fenviZa.Hardware.PrintDev;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraReports.UI;
using ShippingCommon.Utilities;

namespace Shipping.Print.PdfViewerPrinter
{
	public class Cl_InPostPdfViewerPrinter : Cl_PdfViewerPrinter
	{
		public Cl_InPostPdfViewerPrinter()
		{
			vrcPrinterSettings = new PrinterSettings();
		}

		protected override void SetPrinterSettings(string vrpPrinterName, string vrpFilePath)
		{
			base.SetPrinterSettings(vrpPrinterName, vrpFilePath);
			if (ShippingCommon.Cl_Common.ShippingParameters.InPostLabelType == E_InPostProgramLabelType.A4Pdf)
			{
				vrcPrinterSettings.DefaultPageSettings.Landscape = true;
			}
			else
			{
				// PaperSize takes hundredths of an inch, so this page is 4.12 by 5.55 inches.
				vrcPrinterSettings.DefaultPageSettings.PaperSize = new PaperSize("A6", 412, 555);
				vrcPrinterSettings.DefaultPageSettings.Landscape = false;
			}
		}

		protected override void SetPdfPrinterSettings()
		{
			base.SetPdfPrinterSettings();
			if (ShippingCommon.Cl_Common.ShippingParameters.InPostLabelType == E_InPostProgramLabelType.A4Pdf)
			{
				vrcPdfPrinterSettings.PageOrientation = PdfPrintPageOrientation.Landscape;
				vrcPdfPrinterSettings.ScaleMode = PdfPrintScaleMode.ActualSize;
			}
			else
			{
				vrcPdfPrinterSettings.PageOrientation = PdfPrintPageOrientation.Portrait;
				// This replaces the ActualSize mode that the base setter has just applied.
				vrcPdfPrinterSettings.ScaleMode = PdfPrintScaleMode.FitToPrintableArea;
			}
		}
	}
}
