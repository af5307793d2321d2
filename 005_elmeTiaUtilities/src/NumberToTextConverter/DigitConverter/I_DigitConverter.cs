/*
 * Converts a decimal into text using the same word tables; decimal input allows fractional
 * amounts, unlike the int-based TextConvert.
 */
namespace elmeTia.Utilities.NumberToTextConverter.DigitConverter
{
    using System.Runtime.CompilerServices;
    using elmeTia.Utilities.NumberToTextConverter.TextRepresentation;

    public interface I_DigitConverter
    {
        string ConvertDigit(decimal vrpNumber, I_TextRepresentationOfNumbers vrpRepresentationOfNumbers);
    }
}
