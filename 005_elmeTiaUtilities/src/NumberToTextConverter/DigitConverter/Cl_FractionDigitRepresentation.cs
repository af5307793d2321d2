/*
 * Renders the fractional part of a decimal as an unreduced fraction over ten to the power of its
 * scale. For example, 3.245m gives 3245 % 1000 and so "245/1000", and 1.500m gives "500/1000". A
 * scale of 0 yields an empty string.
 */
using elmeTia.Utilities.NumberToTextConverter.TextRepresentation;
using System;

namespace elmeTia.Utilities.NumberToTextConverter.DigitConverter
{
    public class Cl_FractionDigitRepresentation : I_DigitConverter
    {
        public string ConvertDigit(decimal vrpNumber, I_TextRepresentationOfNumbers vrpRepresentationOfNumbers)
        {
            var vrlRightDigitLength = System.BitConverter.GetBytes(Decimal.GetBits(vrpNumber)[3])[2];

            var vrlPowerOfTen = (int)Math.Pow(10, vrlRightDigitLength);

            if (vrlRightDigitLength > 0)
            {
                var vrlRightDigit = (int)((vrlPowerOfTen * vrpNumber) % vrlPowerOfTen);

                return string.Format("{0}/{1}", vrlRightDigit, vrlPowerOfTen);
            }
            else
                return string.Empty;
        }
    }
}
