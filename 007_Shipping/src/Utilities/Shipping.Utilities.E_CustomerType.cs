/*
 * Person is 0 and so the default.
 */
namespace Shipping.Utilities
{
    public enum E_CustomerType
    {
        Person = 0,
        Company = 1
    }
}
