using Microsoft.Extensions.Logging;
using System.Net.Http;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;

namespace PriraTor.Connectors.ObjectiveWebTalkPlus;

/// <summary>
/// A custom <see cref="HttpClientHandler"/> for negotiating TLS with the end point.
/// </summary>
public class EcmHttpClientHandler : HttpClientHandler
{
    private readonly ILogger _logger;

    /// <summary>
    /// Whether or not to ignore SSL certificate validation errors.
    /// SHOULD BE <see langword="false"/> in production systems.
    /// </summary>
    public bool IgnoreSslCertificateErrors { get; set; }

    /// <summary>
    /// Configures the end point for TLS communication, leaving the protocol version to the OS.
    /// </summary>
    public EcmHttpClientHandler(ILogger logger)
    {
        _logger = logger;

        // None leaves the TLS protocol version to the operating system, so newer versions are used
        // as the OS enables them without a code change.
        SslProtocols = SslProtocols.None; // Determined by OS
        // This callback replaces the default check, so ValidateSslCertificate alone decides
        // whether each server certificate is accepted.
        ServerCertificateCustomValidationCallback = ValidateSslCertificate;
    }

    private bool ValidateSslCertificate(
        object sender,
        X509Certificate? certificate,
        X509Chain? chain,
        System.Net.Security.SslPolicyErrors sslPolicyErrors)
    {
        // Allow if no errors OR if warnings are explicitly ignored
        if (sslPolicyErrors != System.Net.Security.SslPolicyErrors.None && !IgnoreSslCertificateErrors)
        {
            // The failure is logged before the connection is refused. A null certificate logs as
            // an empty value.
            _logger.LogWarning("SSL certificate validation failed: Error={Errors} Certificate={CertificateInfo}",
                sslPolicyErrors,
                certificate?.ToString(false)
            );
            // Returning false aborts the handshake, and the caller sees the request fail.
            return false;
        }

        return true; // Allow connection if errors are being ignored
    }
}
