/*
 * Describes a currency by its numeric id and code, with its words as a string sequence.
 */
using System.Collections.Generic;

namespace Shipping.Utilities
{
    public interface I_CurrencyCode
    {
        int CurrencyId { get; set; }
        string CurrencyCode { get; set; }
        IEnumerable<string> LiteralRepresentation { get; set; }
    }
}
