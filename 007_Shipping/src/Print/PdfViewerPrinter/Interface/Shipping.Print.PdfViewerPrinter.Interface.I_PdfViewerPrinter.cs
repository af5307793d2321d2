/*
 * Public contract with two ways to print a file on a named printer, directly or by creating an
 * image, each one copy by default.
 */
namespace Shipping.Print.PdfViewerPrinter.Interface
{
    public interface I_PdfViewerPrinter
    {
        void Print(string vrpPrinterName, string vrpFilePath, int vrpQuantity = 1);
        void PrintByCreatingImage(string vrpPrinterName, string vrpFilePath, int vrpQuantity = 1);
    }
}
