/*
 * Prints the PDF at a given path by asking Cl_DocumentPrinter for the printer name and passing it,
 * with the copy count, to the plain Cl_PdfViewerPrinter.
 */
using Shipping.Documents;
using Shipping.Print.PdfViewerPrinter;

namespace Shipping.Print.Cod
{
	public class Cl_CodPrinter
	{
		private Cl_DocumentPrinter vrcDocumentPrinter;
		private Cl_PdfViewerPrinter vrcPdfViewerPrinter;

		public Cl_CodPrinter()
		{
			vrcDocumentPrinter = new Cl_DocumentPrinter();
			vrcPdfViewerPrinter = new Cl_PdfViewerPrinter();
		}

		public void PrintCod(string vrpPath, int vrpQuantity = 1)
		{
			string vrlPrinterName = vrcDocumentPrinter.GetPrinterName();
			vrcPdfViewerPrinter.Print(vrlPrinterName, vrpPath, vrpQuantity);
		}
	}
}
