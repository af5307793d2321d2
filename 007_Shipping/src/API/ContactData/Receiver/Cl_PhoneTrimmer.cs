/*
 * Strips phone-number formatting by removing each listed character in turn, trimming surrounding
 * whitespace after every pass. Null or empty input, or input left empty after a pass, yields an
 * empty string. Example: "+48 (12) 345-678" becomes "48 (12) 345-678", then "48 12) 345-678", "48
 * 12 345-678", "48 12 345678" and finally "4812345678".
 */
using System.Collections.Generic;

namespace Shipping.API.ContactData.Receiver
{
    public class Cl_PhoneTrimmer
    {
        /// <summary>
        /// Removal order follows this list; both the en dash and the hyphen are listed, so either
        /// dash style is removed.
        /// </summary>
        private readonly IEnumerable<string> vrcCharsToRemove = new List<string>()
        {
            "+",
            "(",
            ")",
            "–",
            "-",
            " "
        };

        /// <summary>
        /// Removes special characters, like +, ( or ).
        /// </summary>
        public string TrimPhoneNumber(string vrpPhoneNumber)
        {
            foreach (var vrcChar in vrcCharsToRemove)
            {
                vrpPhoneNumber = this.TrimPhoneNumberBySelectedChar(vrpPhoneNumber, vrcChar);

                if (string.IsNullOrEmpty(vrpPhoneNumber))
                {
                    return string.Empty;
                }
            }

            return vrpPhoneNumber;
        }

        private string TrimPhoneNumberBySelectedChar(string vrpPhoneNumber, string vrpCharToRemove)
        {
            // Guards Replace against null, so a null number is turned into an empty string rather
            // than throwing.
            if (string.IsNullOrEmpty(vrpPhoneNumber))
            {
                return string.Empty;
            }

            return vrpPhoneNumber.Replace(vrpCharToRemove, "").Trim();
        }
    }
}
