/*
 * Holds the username and password for basic authentication; its Type is fixed to Basic.
 */
namespace PriraTor.Connectors.AlraVia.ContentManager.Authentication;

internal sealed class BasicAuthenticationOptions : IAuthenticationOptions
{
    public AuthenticationTypes Type => AuthenticationTypes.Basic;

    public required string Username { get; init; }
    public required string Password { get; init; }
}
