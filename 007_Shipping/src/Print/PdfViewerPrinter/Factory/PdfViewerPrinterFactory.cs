/*
 * Chooses the PDF printer for the courier given at construction: InPost gets
 * Cl_InPostPdfViewerPrinter with its label page settings, and every other courier gets the base
 * Cl_PdfViewerPrinter.
 */
using Shipping.Application.Shared.Courier.Enumeration;
using Shipping.Print.PdfViewerPrinter.Interface;

namespace Shipping.Print.PdfViewerPrinter.Factory
{
	public class PdfViewerPrinterFactory
	{
		private ECourierType vrcCourier;

		public PdfViewerPrinterFactory(ECourierType vrpCourier)
		{
			vrcCourier = vrpCourier;
		}

		public I_PdfViewerPrinter GetPdfViewerPrinter()
		{
			if (vrcCourier == ECourierType.InPost)
				return new Cl_InPostPdfViewerPrinter();

			return new Cl_PdfViewerPrinter();
		}
	}
}
