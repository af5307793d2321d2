/*
 * Declares conversion of an amount into words, either as a plain word list or for a given currency
 * code and result format, or by way of a currency object.
 */
using System.Collections.Generic;

namespace Shipping.Utilities
{
    public interface I_AmmountToLiteralConverter
    {
        IEnumerable<string> NumberToLiteral(float vrpAmmount);
        object NumberToLiteral(float vrpAmmount, E_CurrencyCode vrpCurrencyCode, E_ResultFormat vrpResultFormat);
        void CurrencyCodeToLiteral(float vrpAmmount, I_CurrencyCode vrpCurrencyCode);
    }
}
