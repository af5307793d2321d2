/*
 * Single compile-time constant naming the Basic authentication scheme for shared reference.
 */
namespace Shipping.Authentication.Basic;

public class BasicAuthenticationDefaults
{
    public const string AuthenticationScheme = "Basic";
}
