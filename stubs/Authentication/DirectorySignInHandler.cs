// Stands in for the outside sign-in service: HTTP Basic sign-in against the DirectoryService's
// users, giving their id, name, e-mail and groups (as roles) as claims.
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace Authentication.Stub;

public class DirectorySignInHandler : AuthenticationHandler<AuthenticationSchemeOptions>
{
    public const string Scheme = "Directory";
    private readonly DirectoryService _directory;

    public DirectorySignInHandler(IOptionsMonitor<AuthenticationSchemeOptions> options, ILoggerFactory logger,
        UrlEncoder encoder, DirectoryService directory) : base(options, logger, encoder)
    {
        _directory = directory;
    }

    protected override Task<AuthenticateResult> HandleAuthenticateAsync()
    {
        if (!AuthenticationHeaderValue.TryParse(Request.Headers.Authorization, out var header) || header.Scheme != "Basic")
        {
            return Task.FromResult(AuthenticateResult.NoResult());
        }
        string[] pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Parameter ?? "")).Split(':', 2);
        var user = pair.Length == 2 ? _directory.SignIn(pair[0], pair[1]) : null;
        if (user == null)
        {
            return Task.FromResult(AuthenticateResult.Fail("Unknown user or wrong password"));
        }
        var claims = new List<Claim>
        {
            new(ClaimTypes.NameIdentifier, user.Id),
            new(ClaimTypes.Name, user.UserName),
            new(ClaimTypes.Email, user.Email ?? "")
        };
        claims.AddRange(_directory.RolesOf(user).Select(r => new Claim(ClaimTypes.Role, r)));
        var principal = new ClaimsPrincipal(new ClaimsIdentity(claims, Scheme));
        return Task.FromResult(AuthenticateResult.Success(new AuthenticationTicket(principal, Scheme)));
    }
}
