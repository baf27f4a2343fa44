using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;
using BackEnd.Tests.Connectors;

namespace BackEnd.Tests.OneDriveGraph;

/// <summary>
/// A tenant of its own in the Graph stand-in (users ann and bob, an application with a
/// certificate, the sites given), and the connection settings and sign-in of its users.
/// </summary>
public sealed class GraphTenant
{
    public string Id { get; } = "t" + Guid.NewGuid().ToString("N")[..10];

    public string Host => $"{Id}.sharepoint.com";

    public string User(string name) => $"{name}@{Id}.example";

    public X509Certificate2 Certificate { get; } = NewCertificate();

    public static X509Certificate2 NewCertificate()
        => new CertificateRequest("CN=app", RSA.Create(2048), HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1).CreateSelfSigned(DateTimeOffset.Now.AddDays(-1), DateTimeOffset.Now.AddDays(1));

    public static string Pfx(X509Certificate2 certificate) => Convert.ToBase64String(certificate.Export(X509ContentType.Pkcs12));

    public async Task SeedAsync(object sites = null)
    {
        _ = RemoteServer.BaseUrl;
        using var graph = new HttpClient();
        (await graph.PostAsJsonAsync("https://graph.microsoft.com/_seed", new
        {
            tenant = Id,
            users = new[] { new { userPrincipalName = User("ann"), displayName = "Ann" }, new { userPrincipalName = User("bob"), displayName = "Bob" } },
            servicePrincipals = new[] { new { appId = "app-" + Id, displayName = "App", keyCredentials = new[] { new { key = Convert.ToBase64String(Certificate.RawData) } } } },
            sites = sites ?? Array.Empty<object>()
        })).EnsureSuccessStatusCode();
    }

    public Dictionary<string, string> Settings(string grantType = "Authorization Code", string certificate = "") => new()
    {
        ["TenantId"] = Id, ["OAuthRegistration"] = "Custom", ["GrantType"] = grantType, ["ClientId"] = "app-" + Id, ["ClientSecret"] = "secret",
        ["RedirectUri"] = "http://localhost/api/integrations/oAuthCallback", ["Certificate"] = certificate
    };

    /// <summary>
    /// The interactive sign-in: the program's authorisation URI, the sign-in page's redirect, and
    /// the program's oAuthCallback, which answers the authorisation to post with later calls.
    /// </summary>
    public static async Task<JsonElement> SignInAsync(ConnectorApi api, string user)
    {
        using var remote = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false });
        var authorisation = await api.PostAsync("authorisation");
        var redirect = (await remote.GetAsync(authorisation.Json.GetProperty("authorisationUri").GetString() + "&login_hint=" + user)).Headers.Location!;
        return await api.Client.GetFromJsonAsync<JsonElement>(redirect.PathAndQuery);
    }

    public static string[] Names(Answer answer, string list) => answer[list].Select(n => n.GetProperty("name").GetString()).ToArray();
}
