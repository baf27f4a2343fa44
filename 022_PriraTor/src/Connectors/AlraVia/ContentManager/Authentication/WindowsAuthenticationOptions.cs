using System.Net;
using PriraTor.WebApps.Connectors.Http.Authentication;

namespace PriraTor.Connectors.AlraVia.ContentManager.Authentication;

/// <summary>
/// Provides options for configuration of Windows authentication.
/// </summary>
internal sealed class WindowsAuthenticationOptions : IAuthenticationOptions
{
    /// <summary>
    /// Fixed to Windows, so these options always select Windows authentication.
    /// </summary>
    public AuthenticationTypes Type => AuthenticationTypes.Windows;
    /// <summary>
    /// Credentials must be given at construction and cannot be replaced afterwards.
    /// </summary>
    public required ICredentials Credentials { get; init; }
}
