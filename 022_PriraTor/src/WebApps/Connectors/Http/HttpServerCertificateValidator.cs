using System.Net.Http;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Microsoft.Extensions.Logging;

namespace PriraTor.WebApps.Connectors.Http;

/// <summary>
/// Validates server certificates for HTTPS connections
/// </summary>
public sealed class HttpServerCertificateValidator(ILogger logger)
{
	private readonly ILogger _logger = logger;

	/// <summary>
	/// Indicates whether to ignore any SSL certificate errors, i.e. self-signed certificates
	/// </summary>
	public required bool IgnoreErrors { init; get; }

	/// <summary>
	/// Validates the server certificate
	/// </summary>
	public bool Validate(HttpRequestMessage request, X509Certificate? certificate, X509Chain? chain, SslPolicyErrors ssl_policy_errors)
	{
		// Errors are only rejected when IgnoreErrors is false; with it true every certificate is
		// accepted, including one with chain or name errors.
		if (ssl_policy_errors != SslPolicyErrors.None && !IgnoreErrors)
		{
			// Only the certificate's summary form is logged, not its full details.
			_logger.LogWarning("SSL certificate validation failed: Error={PolicyErrors} Certificate={Certificate}", ssl_policy_errors, certificate?.ToString(false));
			return false;
		}

		return true;
	}

}
