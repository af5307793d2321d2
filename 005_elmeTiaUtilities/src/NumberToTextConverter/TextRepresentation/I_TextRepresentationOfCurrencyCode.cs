/*
 * Maps a currency code string to an array of currency words.
 */
namespace elmeTia.Utilities.NumberToTextConverter.TextRepresentation
{
    using System.Collections.Generic;

    public interface I_TextRepresentationOfCurrencyCode
    {
        Dictionary<string, string[]> Currency { get; set; }
    }
}
