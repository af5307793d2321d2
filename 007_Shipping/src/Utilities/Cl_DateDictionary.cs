/*
 * Provides Polish display labels for date-range choices, each mapped to a consecutive integer
 * starting at 0.
 */
using System.Collections.Generic;

namespace Shipping.Utilities
{
    public class Cl_DateDictionary
    {
        private const string cnsNone = "(Brak)";
        private const string cnsToday = "Bieżący dzień";
        private const string cnsThisWeek = "Bieżący tydzień";
        private const string cnsThisMonth = "Bieżący miesiąc";
        private const string cnsThisQuarter = "Bieżący kwartał";
        private const string cnsThisYear = "Bieżący rok";
        private const string cnsLast7Days = "Ostatnie 7 dni";
        private const string cnsLast30Days = "Ostatnie 30 dni";

        /// <summary>
        /// A new dictionary is built on every call, so changes a caller makes do not affect other
        /// callers.
        /// </summary>
        public static Dictionary<string, int> GetDateDictionary()
        {
            var dt = new Dictionary<string, int>();

            // Post-increment numbers the entries in insertion order, from (Brak) = 0 through the
            // last-30-days entry = 7. Inserting an entry in the middle would renumber every entry
            // after it.
            int i = 0;
            dt.Add(cnsNone, i++);
            dt.Add(cnsToday, i++);
            dt.Add(cnsThisWeek, i++);
            dt.Add(cnsThisMonth, i++);
            dt.Add(cnsThisQuarter, i++);
            dt.Add(cnsThisYear, i++);
            dt.Add(cnsLast7Days, i++);
            dt.Add(cnsLast30Days, i++);
            return dt;
        }
    }
}
