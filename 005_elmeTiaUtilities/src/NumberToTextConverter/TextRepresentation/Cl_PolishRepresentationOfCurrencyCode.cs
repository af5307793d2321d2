/*
 * Supplies Polish word forms of currency names keyed by currency code, so that a declension index
 * selects the matching form from each array.
 */
using System;
using System.Collections.Generic;

namespace elmeTia.Utilities.NumberToTextConverter.TextRepresentation
{
    public class Cl_PolishRepresentationOfCurrencyCode : I_TextRepresentationOfCurrencyCode
    {
        /// <summary>
        /// The setter is public, so callers may replace the whole table. Lookups use the default
        /// case-sensitive comparer, so "pln" is not found.
        /// </summary>
        public Dictionary<String, String[]> Currency { get; set; }

        public Cl_PolishRepresentationOfCurrencyCode()
        {
            var vlrDictionaryTextRepresentationOfCurrency = new Dictionary<String, String[]>();
            // Values
            // 0 - 1 denomination
            // 1 - 2,3,4 denominations
            // 2 - more or eq 5 denomination

            vlrDictionaryTextRepresentationOfCurrency.Add("PLN", new String[] { "złoty", "złote", "złotych" });
            vlrDictionaryTextRepresentationOfCurrency.Add("RUB", new String[] { "rubel", "ruble", "rubli" });
            vlrDictionaryTextRepresentationOfCurrency.Add("USD", new String[] { "dolar", "dolary", "dolarów" });

            // New denomination for PLN currency
            vlrDictionaryTextRepresentationOfCurrency.Add(".PLN", new String[] { "grosz", "grosze", "groszy" });

            Currency = vlrDictionaryTextRepresentationOfCurrency;
        }
    }
}
