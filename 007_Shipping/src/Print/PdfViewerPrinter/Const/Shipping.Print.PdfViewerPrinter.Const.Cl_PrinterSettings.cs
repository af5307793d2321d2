/*
 * Two integer constants named for the A6 size; because they are const, their values are compiled
 * into every caller.
 */
namespace Shipping.Print.PdfViewerPrinter.Const {
    public static class Cl_PrinterSettings {
        public const int WidthA6 = 412;
        public const int HeightA6 = 555;
    }
}
