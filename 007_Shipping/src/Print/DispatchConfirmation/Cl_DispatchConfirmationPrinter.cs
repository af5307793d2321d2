/*
 * Implements I_DispatchConfirmationPrinter by sending a PDF to the printer name that
 * Cl_DocumentPrinter reports, through the plain Cl_PdfViewerPrinter, so no courier-specific page
 * settings apply.
 */
using Shipping.Documents;
using Shipping.Print.DispatchConfirmation.Interface;
using Shipping.Print.PdfViewerPrinter;

namespace Shipping.Print.DispatchConfirmation
{
	public class Cl_DispatchConfirmationPrinter : I_DispatchConfirmationPrinter
	{
		private Cl_DocumentPrinter vrcDocumentPrinter;
		private Cl_PdfViewerPrinter vrcPdfViewerPrinter;

		public Cl_DispatchConfirmationPrinter()
		{
			vrcDocumentPrinter = new Cl_DocumentPrinter();
			vrcPdfViewerPrinter = new Cl_PdfViewerPrinter();
		}

		/// <summary>
		/// Looks up the printer name again on every call, then prints vrpQuantity copies, one by
		/// default.
		/// </summary>
		public void PrintDispatchConfirmation(string vrpPath, int vrpQuantity = 1)
		{
			string vrlPrinterName = vrcDocumentPrinter.GetPrinterName();
			vrcPdfViewerPrinter.Print(vrlPrinterName, vrpPath, vrpQuantity);
		}
	}
}
