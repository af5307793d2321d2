/*
 * Carries the code text that a scanner control reports when a scan completes.
 */
namespace elmeTia.Controls.KeyboardScanner.Utilities
{
    public class Cl_ScannerEventArgs
    {
        public Cl_ScannerEventArgs(string vrpScannedCode)
        {
            ScannedCode = vrpScannedCode;
        }

        public string ScannedCode { get; private set; }
    }
}
