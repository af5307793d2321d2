/*
 * Sends one text order to a named printer as a single raw spooler job. Print encodes the order as
 * UTF-8, opens the printer and starts a document and a page. It writes the bytes, ends the page
 * and the document, and releases the handle in a finally block. Any failing spooler call is
 * reported as a Win32Exception carrying the system error code.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace Shipping.Print.LabelViewer
{
    /// <summary>
    /// Sends a raw ZPL/EPL order to a label printer through the Windows spooler, one job per call.
    /// </summary>
    public class Cl_ZebraManager
    {
        /// <summary>
        /// Fields follow the spooler's level-1 document info in order, which is why StartDocPrinter
        /// is called with level 1. pOutputFile stays null.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private class DOCINFO
        {
            public string pDocName;
            public string pOutputFile;
            public string pDataType;
        }

        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, IntPtr pDefault);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFO pDocInfo);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

        /// <summary>
        /// Spooler name of the printer, opened anew on each Print call.
        /// </summary>
        private readonly string vrcPrinterName;

        public Cl_ZebraManager(string vrpPrinterName)
        {
            vrcPrinterName = vrpPrinterName;
        }

        public void Print(string vrpOrder)
        {
            // WritePrinter receives the byte count, not the character count, so a non-ASCII
            // character counts as more than one byte.
            byte[] vrlBytes = Encoding.UTF8.GetBytes(vrpOrder);

            if (!OpenPrinter(vrcPrinterName, out IntPtr vrlPrinter, IntPtr.Zero))
            {
                // The error code is read right after the failed call; this works because the
                // import sets SetLastError.
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }

            try
            {
                // The RAW data type makes the spooler pass the bytes to the printer unchanged. The
                // || chain stops at the first failing call, so the exception carries that call's
                // error.
                if (!StartDocPrinter(vrlPrinter, 1, new DOCINFO { pDocName = "Etykieta", pDataType = "RAW" }) || !StartPagePrinter(vrlPrinter)
                    || !WritePrinter(vrlPrinter, vrlBytes, vrlBytes.Length, out _))
                {
                    throw new Win32Exception(Marshal.GetLastWin32Error());
                }
                EndPagePrinter(vrlPrinter);
                EndDocPrinter(vrlPrinter);
            }
            finally
            {
                // Runs whether the job succeeded or threw, so the printer handle is always
                // released.
                ClosePrinter(vrlPrinter);
            }
        }
    }
}
