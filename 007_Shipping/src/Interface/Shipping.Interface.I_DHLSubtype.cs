/*
 * Internal contract that exposes a read-only E_DHLSubtype value.
 */
namespace Shipping.Interface
{
    using Utilities.DHL;

    internal interface I_DHLSubtype
    {
        E_DHLSubtype Subtype { get; }
    }
}
