/*
 * Authenticates requests under the Basic scheme. It reads the Authorization header, base64-decodes
 * its "id:secret" payload as UTF-8, and compares both parts with the BasicAuthentication settings
 * in configuration. The checks run in order, and the first one that fails returns a failed result
 * with a message. A ticket is issued only when every check passes, and its principal carries the
 * client id as its name.
 */
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text;
using System.Text.Encodings.Web;
using System.Threading.Tasks;

namespace Shipping.Authentication.Basic;

public class BasicAuthenticationHandler : AuthenticationHandler<AuthenticationSchemeOptions>
{
    /// <summary>
    /// Supplies the expected client id and secret, which are read from it on every request rather
    /// than cached.
    /// </summary>
    private readonly IConfiguration _configuration;

    public BasicAuthenticationHandler(IOptionsMonitor<AuthenticationSchemeOptions> options, ILoggerFactory logger, UrlEncoder encoder, ISystemClock clock, IConfiguration configuration) : base(options, logger, encoder, clock)
    {
        _configuration = configuration;
    }

    protected override Task<AuthenticateResult> HandleAuthenticateAsync()
    {
        if (!Request.Headers.ContainsKey("Authorization"))
        {
            return Task.FromResult(AuthenticateResult.Fail("Missing Authorization header"));
        }

        string authorization = Request.Headers["Authorization"].ToString();

        // The comparison ignores case, so "basic abc" passes, while the trailing space keeps a
        // bare "Basic" or "Basicxyz" out.
        if (!authorization.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
        {
            return Task.FromResult(AuthenticateResult.Fail("Authorization header does not start with 'Basic'"));
        }

        string credentialAsString;
        try
        {
            // Removes every case-insensitive "Basic " and decodes the rest; malformed base64
            // throws FormatException, which becomes a failed result below.
            credentialAsString = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Replace("Basic ", "", StringComparison.OrdinalIgnoreCase)));
        }
        catch (FormatException)
        {
            return Task.FromResult(AuthenticateResult.Fail("Invalid Authorization header format"));
        }
        // Splitting into at most two parts keeps any colons inside the secret, so "shop:a:b" gives
        // id "shop" and secret "a:b".
        string[] separator = credentialAsString.Split(new[] { ':' }, 2);

        // A decoded payload without a colon yields one part and fails here.
        if (separator.Length != 2)
        {
            return Task.FromResult(AuthenticateResult.Fail("Invalid Authorization header format"));
        }

        var clientId = separator[0];
        var clientSecret = separator[1];



        // Both values use ordinal, case-sensitive string equality against the
        // BasicAuthentication:ClientId and ClientSecret settings.
        if (clientId != _configuration["BasicAuthentication:ClientId"] || clientSecret != _configuration["BasicAuthentication:ClientSecret"])
        {
            return Task.FromResult(AuthenticateResult.Fail($"The secret is incorrect for the client '{clientId}'"));
        }

        // The ClaimsIdentity copies the authentication type and name from this client object, and
        // the Name claim below also holds the client id.
        BasicAuthenticationClient basicAuthenticationClient = new BasicAuthenticationClient();
        basicAuthenticationClient.AuthenticationType = "Basic";
        basicAuthenticationClient.IsAuthenticated = true;
        basicAuthenticationClient.Name = clientId;
        var identity = new ClaimsIdentity(basicAuthenticationClient, new[] {
           new Claim(ClaimTypes.Name, clientId)
        });
        ClaimsPrincipal claimsPrincipal = new ClaimsPrincipal(identity);

        // The ticket is tagged with the name this handler was registered under.
        return Task.FromResult(AuthenticateResult.Success(new AuthenticationTicket(claimsPrincipal, Scheme.Name)));
    }

}
