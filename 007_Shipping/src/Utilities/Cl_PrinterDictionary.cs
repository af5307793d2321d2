/*
 * Builds lookup maps from installed printer names to numbers for selection lists, each map
 * starting with a placeholder entry.
 */
using System.Collections.Generic;
using System.Drawing.Printing;

namespace Shipping.Utilities
{
    public class Cl_PrinterDictionary
    {
        /// <summary>
        /// Metoda tworząca słownik z wszystkimi drukarkami.
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, int> PrinterDictionary()
        {
            var dictionary = new Dictionary<string, int>();

            var vrlIndex = 0;

            // The placeholder gets 0 through the post-increment, which leaves vrlIndex at 1. Each
            // printer then uses a pre-increment, so numbering starts at 2 and 1 is never used. For
            // printers A and B: (Brak)=0, A=2, B=3.
            dictionary.Add("(Brak)", vrlIndex++);

            foreach (var vrcPrinter in PrinterSettings.InstalledPrinters)
                dictionary.Add(vrcPrinter.ToString(), ++vrlIndex);

            return dictionary;
        }

        /// <summary>
        /// Metoda tworząca słownik z wszystkimi drukarkami dla ustawień dokumentów.
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string, int> DocumentPrinterDictionary()
        {
            var dictionary = new Dictionary<string, int>();

            var vrlIndex = 0;

            // The placeholder maps to -1 without touching vrlIndex, so printers are numbered from
            // 1. For printers A and B: A=1, B=2. Dictionary.Add throws on a printer name that
            // repeats a key.
            dictionary.Add("(Domyślna)", -1);

            foreach (var vrcPrinter in PrinterSettings.InstalledPrinters)
                dictionary.Add(vrcPrinter.ToString(), ++vrlIndex);

            return dictionary;
        }
    }
}
