/*
 * Declares one contract: a parameterless SetSecurityProtocol call for implementers.
 */
namespace ShippingCommon.Security.Protocol.Interface
{
    public interface I_SecurityProtocol
    {
        void SetSecurityProtocol();
    }
}
