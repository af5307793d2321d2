/*
 * Turns a currency code and an amount into the currency word that matches the amount
 * grammatically. The code picks a table of word forms, and a declension algorithm picks the index
 * within that table. The decimal overloads split the amount into whole and fractional integers and
 * yield one word for each, both looked up under the same code. When no table is passed, a new
 * Polish table is built for that call.
 */
using elmeTia.Utilities.NumberToTextConverter.ConversionAlghoritms;
using elmeTia.Utilities.NumberToTextConverter.TextRepresentation;
using System;
using System.Collections.Generic;

namespace elmeTia.Utilities.NumberToTextConverter
{
    public class Cl_CurrencyToTextConverter
    {
        readonly I_CurrencyConvertAlghoritm vrcCurrencyConvertAlghoritm;

        public Cl_CurrencyToTextConverter()
        {
            vrcCurrencyConvertAlghoritm = new Cl_CurrencyConvertAlghoritm();
        }

        public Cl_CurrencyToTextConverter(I_CurrencyConvertAlghoritm vrpCurrencyConverterAlghoritm)
        {
            vrcCurrencyConvertAlghoritm = vrpCurrencyConverterAlghoritm;
        }

        public string ConvertCurrency(string vrpCurrencyCode, int vrpNumber)
        {
            return ConvertCurrency(vrpCurrencyCode, vrpNumber, new Cl_PolishRepresentationOfCurrencyCode());
        }

        public string ConvertCurrency(string vrpCurrencyCode, int vrpNumber, I_TextRepresentationOfCurrencyCode vrpTextRepresentationOfCurrencyCode)
        {
            string[] vrlNumber;
            vrpTextRepresentationOfCurrencyCode.Currency.TryGetValue(vrpCurrencyCode, out vrlNumber);

            // TryGetValue leaves vrlNumber null for an unknown code, so this check turns a miss
            // into ArgumentOutOfRangeException. The index from CurrencyDeclination must fall
            // inside the array, which holds three forms in the Polish table.
            if (vrlNumber == null)
                throw new ArgumentOutOfRangeException("vrpCurrencyCode", string.Format("Słownik walut nie zawiera kodu: {0}", vrpCurrencyCode));

            // zwróć odpowiednią zwartośc, deeklinacje przyadku
            int vrlDeclination = vrcCurrencyConvertAlghoritm.CurrencyDeclination(vrpNumber);
            return vrlNumber[vrlDeclination];
        }

        public IEnumerable<string> ConvertCurrency(string vrpCurrencyCode, Decimal vrpNumber)
        {
            return ConvertCurrency(vrpCurrencyCode, vrpNumber, new Cl_PolishRepresentationOfCurrencyCode());
        }

        public IEnumerable<string> ConvertCurrency(string vrpCurrencyCode, Decimal vrpNumber, I_TextRepresentationOfCurrencyCode vrpTextRepresentationOfCurrencyCode)
        {
            // The cast truncates toward zero, so 12.99m gives 12.
            var vrlLeftDigit = (int)vrpNumber;

            var vrlRightDigitLength = vrpNumber.GetDigitLength();
            var vrlPowerOfTen = (int)Math.Pow(10, vrlRightDigitLength);
            // Example: 12.34m gives left 12, scale 2 and power 100, then 100 × 0.34 = 34 and 34 %
            // 100 = 34.
            var vrlRightDigit = (int)(vrlPowerOfTen * (vrpNumber - vrlLeftDigit)) % vrlPowerOfTen;

            yield return ConvertCurrency(vrpCurrencyCode, vrlLeftDigit, vrpTextRepresentationOfCurrencyCode);
            yield return ConvertCurrency(vrpCurrencyCode, vrlRightDigit, vrpTextRepresentationOfCurrencyCode);
        }
    }

    internal static class Cl_Extensions
    {
        /// <summary>
        /// Reads the scale, the count of digits after the decimal point including trailing zeros,
        /// from bits 16–23 of the fourth GetBits element. On little-endian platforms that is byte 2
        /// of BitConverter.GetBytes, and 1.50m gives 2.
        /// </summary>
        internal static int GetDigitLength(this Decimal vrpDecimal)
        {
            // www.stackoverflow.com/questions/2031064/how-to-find-the-precision-and-scale-of-a-decimal-type-in-c
            return BitConverter.GetBytes(Decimal.GetBits(vrpDecimal)[3])[2];
        }
    }
}
