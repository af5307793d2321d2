/*
 * Numbered 1 to 3, with no member for the default value 0.
 */
namespace Shipping.Utilities
{
    public enum E_AllegroListType {
        UserId = 1,
        TransactionId = 2,
        Email = 3
    }
}
