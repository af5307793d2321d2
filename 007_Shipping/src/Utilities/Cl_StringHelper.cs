using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace Shipping.Utilities
{
    public static class Cl_StringHelper
    {
        /// <summary>
        /// Metoda usuwajaca znaki specjalne z ciągu znaków
        /// </summary>
        /// <param name="vrpInput"></param>
        /// <returns></returns>
        public static string RemoveSpecialChar(this string vrpInput)
        {
            // FormD splits accented letters into a base letter plus combining marks, so dropping
            // the NonSpacingMark characters below leaves "ą" as "a".
            var vrcResult = vrpInput.Normalize(NormalizationForm.FormD);

            var vrlStringBuilder = new StringBuilder();

            for (int i = 0; i < vrcResult.Length; i++)
            {
                var c = vrcResult[i];

                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    vrlStringBuilder.Append(c);
            }

            // Ł and ł do not decompose under FormD and keep no mark to drop, so they are replaced
            // by hand.
            return vrlStringBuilder.ToString().Replace("Ł", "L").Replace("ł", "l");
        }

        /// <summary>
        /// Metoda usuwajaca wszystkie literay ale zostawiajaca spacje
        /// </summary>
        /// <param name="vrpInput"></param>
        /// <returns></returns>
        public static string RemoveNonAlphanumericChars(this string vrpInput)
        {
            // Keeps only ASCII letters, digits and spaces, so accented letters are deleted rather
            // than folded; null input throws.
            var vrcRegex = new Regex("[^a-zA-Z0-9 ]");
            return vrcRegex.Replace(vrpInput, "");
        }

        /// <summary>
        /// Metoda usuwajaca wszystkie literay ale zostawiajaca spacje lub adres email
        /// </summary>
        /// <param name="vrpInput"></param>
        /// <returns></returns>
        public static string RemoveNonAlphanumericEmailChars(this string vrpInput)
        {
            // Same filter, but '@' and '.' are kept so an email address stays readable.
            var vrcRegex = new Regex("[^a-zA-Z0-9@. ]");
            return vrcRegex.Replace(vrpInput, "");
        }
    }
}
