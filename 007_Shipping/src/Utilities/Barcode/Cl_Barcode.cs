/*
 * Builds a cash-on-delivery barcode string. It joins an account number, a shortened waybill and an
 * eight-digit amount, appends a weighted mod-10 check digit, and prefixes the result with "EK".
 */
using System;
using System.Linq;

namespace Shipping.Utilities.Barcode
{
    public class Cl_Barcode
    {
        public string GenerateCodMain(string vrpAccountNumber, string vrpWaybillNumber, string vrpCodValue)
        {
            // A 13-character waybill is rebuilt as ten zeros plus its characters 3 to 12, giving
            // 20 characters. Any other waybill must already be at least 20 characters long or
            // Substring throws.
            if (vrpWaybillNumber.Length == 13)
            {
                vrpWaybillNumber = $"0000000000{vrpWaybillNumber.Substring(3, 10)}";
            }

            // Keeps the character at index 2 followed by the characters at indexes 10 to 19.
            string vrlWaybillValue = $"{vrpWaybillNumber.Substring(2, 1)}{vrpWaybillNumber.Substring(10, 10)}";
            string vrlBarcodeWithoutCheckSum = $"{vrpAccountNumber}{vrlWaybillValue}{Format8SignCodvalue(vrpCodValue)}";
            int vrlBarcodeCheck = CalculateCheckSum(vrlBarcodeWithoutCheckSum);

            return $"EK{vrlBarcodeWithoutCheckSum}{vrlBarcodeCheck.ToString()}";
        }

        private int CalculateCheckSum(string vrpBarcodeWithoutCheckSum)
        {
            // Characters at odd indexes are weighted 3 and those at even indexes 1, and the digit
            // brings the total up to the next multiple of ten. For example, "12" gives 1 + 2·3 =
            // 7, so the digit is 3.
            bool vrlOdd = false;
            int vrlFirstSum = vrpBarcodeWithoutCheckSum.Sum(val => (vrlOdd = !vrlOdd) ? 0 : val - '0');
            vrlOdd = false;
            int vrlSecondSum = vrpBarcodeWithoutCheckSum.Sum(val => (vrlOdd = !vrlOdd) ? val - '0' : 0);
            vrlFirstSum *= 3;
            int vrlSum = vrlSecondSum + vrlFirstSum;

            if (vrlSum % 10 == 0)
            {
                return 0;
            }
            else
            {
                return 10 - (vrlSum % 10);
            }

        }

        /// <summary>
        /// Removes commas and left-pads with zeros to eight characters, so "12,50" becomes
        /// "00001250". Longer values pass through unchanged.
        /// </summary>
        private string Format8SignCodvalue(string vrpWaybillNumber)
        {
            vrpWaybillNumber = vrpWaybillNumber.Replace(",", string.Empty);

            int vrlWaybillNumberLength = vrpWaybillNumber.Length;

            if (vrlWaybillNumberLength < 8)
            {
                string vrlWaybillNumberWithAddition = string.Empty;

                for (int vrlIndexBarcodeWithAddition = 0; vrlIndexBarcodeWithAddition < (8 - vrlWaybillNumberLength); vrlIndexBarcodeWithAddition++)
                {
                    vrlWaybillNumberWithAddition += "0";
                }

                vrpWaybillNumber = $"{vrlWaybillNumberWithAddition}{vrpWaybillNumber}";
            }

            return vrpWaybillNumber;
        }
    }
}
