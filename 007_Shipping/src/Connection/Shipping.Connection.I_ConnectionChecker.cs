/*
 * Internal contract that takes connection parameters and reports the outcome as a ClE_Result.
 */
namespace Shipping.Connection {
    using Shipping.Entity;

    internal interface I_ConnectionChecker {
        ClE_Result TestConnection(ClE_ConnectionParameter vrpConnectionParameters);
    }
}
