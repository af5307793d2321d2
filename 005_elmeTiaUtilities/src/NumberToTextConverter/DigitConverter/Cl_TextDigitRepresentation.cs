/*
 * Takes the fractional digits of a decimal as an integer and converts it to words through a new
 * default Cl_NumberToTextConverter. For example, 7.24m gives 724 % 100 = 24. With scale 0 the
 * power is 1 and the remainder 0, so the text for 0 is returned.
 */
using elmeTia.Utilities.NumberToTextConverter.TextRepresentation;
using System;

namespace elmeTia.Utilities.NumberToTextConverter.DigitConverter
{
    // czysto prawa zapis liczby
    public class Cl_TextDigitRepresentation : I_DigitConverter
    {
        public string ConvertDigit(decimal vrpNumber, I_TextRepresentationOfNumbers vrpRepresentationOfNumbers)
        {
            var vrlRightDigitLength = System.BitConverter.GetBytes(decimal.GetBits(vrpNumber)[3])[2];

            var vrlPowerOfTen = (int)Math.Pow(10, vrlRightDigitLength);

            var vrlRightDigit = (int)((vrlPowerOfTen * vrpNumber) % vrlPowerOfTen);

            var vrlConverter = new Cl_NumberToTextConverter();
            return vrlConverter.Convert(vrlRightDigit, vrpRepresentationOfNumbers);
        }
    }
}
