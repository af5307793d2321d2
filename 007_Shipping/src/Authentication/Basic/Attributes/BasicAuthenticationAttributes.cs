/*
 * Requires authorization through the "Basic" authentication scheme on a controller or action.
 */
using Microsoft.AspNetCore.Authorization;

namespace Shipping.Authentication.Basic.Attributes;

public class BasicAuthenticationAttributes : AuthorizeAttribute
{
    public BasicAuthenticationAttributes()
    {
        AuthenticationSchemes = "Basic";
    }
}
