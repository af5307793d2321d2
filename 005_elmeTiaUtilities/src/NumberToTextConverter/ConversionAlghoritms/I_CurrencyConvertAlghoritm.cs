/*
 * Computes an int declination for a given number, for use in currency wording.
 */
namespace elmeTia.Utilities.NumberToTextConverter.ConversionAlghoritms
{
    using System.Runtime.CompilerServices;

    public interface I_CurrencyConvertAlghoritm
    {
        int CurrencyDeclination(int vrpNumber);
    }
}
