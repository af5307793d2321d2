/*
 * Settable identity record for Basic-authenticated callers; no property is derived or validated.
 */
using System.Security.Principal;

namespace Shipping.Authentication.Basic;

public class BasicAuthenticationClient : IIdentity
{
    public string AuthenticationType { get; set; }
    public bool IsAuthenticated { get; set; }
    public string Name { get; set; }
}
