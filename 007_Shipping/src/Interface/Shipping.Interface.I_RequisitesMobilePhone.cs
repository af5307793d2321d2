/*
 * Internal contract with one read-only bool flag; the interface name differs from the file name.
 */
namespace Shipping.Interface
{
    internal interface I_RequiresMobilePhone
    {
        bool RequiresMobilePhone { get; }
    }
}
