/*
 * Raises CodeScanned with Cl_ScannerEventArgs through the custom ScannerEventHandler delegate.
 */
namespace elmeTia.Controls.KeyboardScanner.Interface
{
    using Utilities;

    public delegate void ScannerEventHandler(
        object sender,
        Cl_ScannerEventArgs e);

    public interface I_CodeScanned
    {
        event ScannerEventHandler CodeScanned;
    }
}
