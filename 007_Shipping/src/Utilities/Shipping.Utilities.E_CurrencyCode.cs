/*
 * Currency codes with explicit values; 6 is skipped and there is no zero member.
 */
namespace Shipping.Utilities {
    public enum E_CurrencyCode {
        PLN = 1,
        USD = 2,
        CZK = 3,
        EUR = 4,
        RON = 5,
        HUF = 7
    }
}
