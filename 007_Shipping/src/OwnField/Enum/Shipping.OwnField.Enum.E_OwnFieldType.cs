/*
 * Dictionary is 5, and SQL, declared without a value, becomes 6.
 */
namespace Shipping.OwnField.Enum {
    public enum E_OwnFieldType {
        Dictionary = 5,
        SQL
    }
}
