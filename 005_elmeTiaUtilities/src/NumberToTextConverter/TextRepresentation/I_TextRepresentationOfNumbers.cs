/*
 * Word tables for numbers: zero, ones, tens, teens, hundreds and magnitude words. OrderOfMagnitude
 * is a two-dimensional array, while the other tables are one-dimensional.
 */
namespace elmeTia.Utilities.NumberToTextConverter.TextRepresentation
{
    using System.Runtime.CompilerServices;

    public interface I_TextRepresentationOfNumbers
    {
        string Zero { get; set; }

        string[] Ones { get; set; }

        string[] Tens { get; set; }

        string[] Teens { get; set; }

        string[] Hundrets { get; set; }

        string[,] OrderOfMagnitude { get; set; }
    }
}
