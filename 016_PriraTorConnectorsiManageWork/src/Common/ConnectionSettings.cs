/*
 * Init-only record that carries one connection's settings: service URL, customer and library IDs,
 * OAuth2 client credentials and grant type, access level and SSL certificate handling.
 */
using static PriraTor.Connectors.iManageWork.Library.ConnectorVersions;
using PriraTor.iManageWork.RestApi.Authentication;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Authorisation.OAuth2;

namespace PriraTor.Connectors.iManageWork.Common;

internal record ConnectionSettings
{
    public Uri? ServiceUrl { get; init; }
    public Options ConnectorVersion { get; init; }
    public string? CustomerId { get; init; }
    public string? LibraryId { get; init; }
    public string? ClientId { get; init; }
    public string? ClientSecret { get; init; }
    public Uri? RedirectUri { get; init; }
    public OAuth2GrantTypes GrantType { get; init; }
    /// <summary>
    /// Callers must set this and the next property when creating the record, while the nullable
    /// ones may be left null.
    /// </summary>
    public required AccessLevels AccessLevel { get; init; }
    public required bool IgnoreSslCertificateErrors { get; init; }
}
