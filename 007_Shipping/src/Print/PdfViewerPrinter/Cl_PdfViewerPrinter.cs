/*
 * Prints a PDF file to a named printer in one of two ways. Print keeps printer settings in
 * protected fields: it first fills PrinterSettings, then wraps them in PdfPrinterSettings, and
 * subclasses hook into both steps through the virtual setters. Each copy then loads the file into
 * its own PdfViewer and prints it. PrintByCreatingImage ignores those fields and instead renders
 * each page to a bitmap that Rpt_LabelForm prints.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using fenviZa.Hardware.PrintDev;
using Shipping.Print.PdfViewerPrinter.Interface;
using DevExpress.Pdf;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraReports.UI;

namespace Shipping.Print.PdfViewerPrinter
{
	public class Cl_PdfViewerPrinter : I_PdfViewerPrinter
	{
		/// <summary>
		/// vrcPrinterSettings is created once per instance and reused by every Print call, so page
		/// settings a subclass set earlier stay unless overwritten; vrcPdfPrinterSettings is
		/// rebuilt from it on each call.
		/// </summary>
		protected PrinterSettings vrcPrinterSettings;
		protected PdfPrinterSettings vrcPdfPrinterSettings;

		public Cl_PdfViewerPrinter()
		{
			vrcPrinterSettings = new PrinterSettings();
		}

		protected virtual void SetPrinterSettings(string vrpPrinterName, string vrpFilePath)
		{
			vrcPrinterSettings.PrinterName = vrpPrinterName;
			vrcPrinterSettings.PrintFileName = vrpFilePath;
		}

		protected virtual void SetPdfPrinterSettings()
		{
			// This must run after SetPrinterSettings, because it wraps the printer settings as
			// they stand at this point.
			vrcPdfPrinterSettings = new PdfPrinterSettings(vrcPrinterSettings);
			vrcPdfPrinterSettings.ScaleMode = PdfPrintScaleMode.ActualSize;
		}

		public void Print(string vrpPrinterName, string vrpFilePath, int vrpQuantity = 1)
		{
			SetPrinterSettings(vrpPrinterName, vrpFilePath);
			SetPdfPrinterSettings();
			// A fresh viewer is used per copy; a quantity of zero or less prints nothing, though
			// the settings are still applied.
			for (int vrlIdx = 0; vrlIdx < vrpQuantity; vrlIdx++)
			{
				using (PdfViewer vrlPdfViewer = new PdfViewer())
				{
					vrlPdfViewer.LoadDocument(vrpFilePath);
					vrlPdfViewer.DetachStreamAfterLoadComplete = true;
					vrlPdfViewer.ShowPrintStatusDialog = true;
					vrlPdfViewer.Print(vrcPdfPrinterSettings);
					vrlPdfViewer.CloseDocument();
				}
			}
		}

		public void PrintByCreatingImage(string vrpPrinterName, string vrpFilePath, int vrpQuantity = 1)
		{
			for (int i = 0; i < vrpQuantity; i++)
            {
				using (PdfDocumentProcessor processor = new PdfDocumentProcessor())
				{
					processor.LoadDocument(vrpFilePath);
					for (int j = 0; j < processor.Document.Pages.Count; j++)
					{
						// Page numbers are 1-based here, and 1600 is the pixel length of the
						// bitmap's longest edge.
						Bitmap bitmapToPrint = processor.CreateBitmap(j + 1, 1600);
						try
						{
							using (Rpt_LabelForm rpt = new Rpt_LabelForm())
							{
								// Pages wider than tall are turned 90 degrees, so every image
								// reaches the report in portrait.
								if (bitmapToPrint.Width > bitmapToPrint.Height)
									bitmapToPrint.RotateFlip(RotateFlipType.Rotate90FlipNone);

								rpt.SetDefaultPrinterPageSettings(vrpPrinterName);
								rpt.SetImage(bitmapToPrint);

								using (ReportPrintTool printTool = new ReportPrintTool(rpt, false))
								{
									printTool.Print(vrpPrinterName);
								}
							}
						}
						finally
						{
							// Each page bitmap is disposed and a full collection is forced before
							// the next page renders, even when printing throws.
							bitmapToPrint.Dispose();
							bitmapToPrint = null;
							GC.Collect();
							GC.WaitForPendingFinalizers();
						}
					}
					processor.CloseDocument();
				}
			}
		}
	}
}
