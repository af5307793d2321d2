/*
 * String helpers for DPD data. One parses a currency code into the DPD service's
 * serviceCurrencyEnum, one accepts only EUR and USD, and one wraps an address into a fixed number
 * of fields of limited length.
 */
using System;
using System.Linq;
using Shipping.Utilities.DHL;
using Shipping.Cl_DPDWebService;
using Shipping.Administration;

namespace Shipping.Utilities
{
    public static class Cl_StringExtenstion
    {
        public static int GetCurrencyIdDPD(this string vrpValue)
        {
            try
            {
                // Enum.Parse is case-sensitive here and also accepts numeric strings. Any failure,
                // including a null value, is rethrown as InvalidOperationException with a
                // user-facing message.
                return (int)(serviceCurrencyEnum)Enum.Parse(typeof(serviceCurrencyEnum), vrpValue);
            }
            catch
            {
                throw new InvalidOperationException("Nie przeliczono wartości przesyłki. Podano nieobsługiwaną walutę. ");
            }
        }

        public static bool IsDPDAcceptableCurrency(this string value)
        {
            // The comparison is exact, so "eur" or " EUR" returns false.
            if (value == "EUR" || value == "USD")
                return true;

            return false;

        }

        /// <summary>
        /// Splits on spaces and adds each word plus a trailing space to the current field, as long
        /// as the total stays within maxChars. Fields that are never reached stay null. Example:
        /// "ab cd ef" with two fields of 6 chars gives "ab cd " (3+2+1 = 6 fits), then "ef" needs 9
        /// and moves on, giving ["ab cd ", "ef "].
        /// </summary>
        public static string[] SplitStringToCharsFields(this string vrpAddress, int maxFields, int maxChars)
        {
            var Result = new string[maxFields];
            var ArSplitedToSpacesValues = vrpAddress.Split(' ');
            int i = 0;

            for (int j = 0; j < ArSplitedToSpacesValues.Count(); j++)
            {
                if(Result[i] == null)
                {
                    Result[i] = string.Empty;
                }
                if (ArSplitedToSpacesValues[j].Length > 34)
                {
                    // Words over 34 characters are cut at min(34, maxChars - 1). The first part
                    // closes the current field (or a new one), and the rest goes into the
                    // following field.
                    int splitAt = Math.Min(34, maxChars - 1);
                    string SplitedWord1 = ArSplitedToSpacesValues[j].Substring(0, splitAt);
                    string SplitedWord2 = ArSplitedToSpacesValues[j].Substring(splitAt);

                    if (Result[i].Length + SplitedWord1.Length + 1 > maxChars)
                    {
                        i++;
                        if (i > maxFields - 1)
                            return Result;
                        Result[i] = string.Empty;
                    }
                    Result[i] = Result[i] + SplitedWord1 + " ";
                    i++;
                    if (i > maxFields - 1)
                        return Result;
                    if(Result[i] == null)
                    {
                        Result[i] = string.Empty;
                    }
                    // The remainder is added only if it fits the next field; otherwise it is
                    // dropped.
                    if (Result[i].Length + SplitedWord2.Length + 1 <= maxChars)
                    {
                        Result[i] = Result[i] + SplitedWord2 + " ";
                    }
                }
                else if (Result[i].Length + ArSplitedToSpacesValues[j].Length + 1 <= maxChars)
                {
                    Result[i] = Result[i] + ArSplitedToSpacesValues[j] + " ";
                }
                else
                {
                    i++;
                    // Decrementing j retries the same word in the next field. Once i passes
                    // maxFields - 1, the remaining words are dropped.
                    j--;
                }
                if (i > maxFields - 1)
                    return Result;
            }
            return Result;
        }
    }
}
