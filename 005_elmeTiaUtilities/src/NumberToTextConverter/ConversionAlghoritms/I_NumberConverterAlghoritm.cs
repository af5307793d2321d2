/*
 * Turns an int into words. The words come from the I_TextRepresentationOfNumbers tables passed in,
 * not from the algorithm, so one algorithm can work with different tables.
 */
namespace elmeTia.Utilities.NumberToTextConverter.ConversionAlghoritms
{
    using System.Runtime.CompilerServices;
    using elmeTia.Utilities.NumberToTextConverter.TextRepresentation;

    public interface I_NumberConverterAlghoritm
    {
        string TextConvert(int vrpNumber, I_TextRepresentationOfNumbers vrpRepresentationOfNumbers);
    }
}
