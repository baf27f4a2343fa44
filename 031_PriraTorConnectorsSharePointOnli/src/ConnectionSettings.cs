namespace PriraTor.Connectors.SharePointOnline.Client {
  /// <summary>
  /// All three properties must be set at creation and cannot change afterwards.
  /// </summary>
  public class ConnectionSettings {
    public required string SiteUrl { get; init; }
    public required string TenantId { get; init; }

    public required OAuthConnectionSettings OAuthOptions { get; init; }
  }
}
