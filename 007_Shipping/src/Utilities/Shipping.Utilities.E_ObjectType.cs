/*
 * Declared out of numeric order; Subject is 0 and therefore the default.
 */
namespace Shipping.Utilities {
    public enum E_ObjectType {
        Customer = 1,
        Subject = 0
    }
}
