using System.Collections.Generic;
using System.Net.Http;

namespace PriraTor.WebApps.Connectors.Http;


/// <summary>
/// Options for configuring the HttpClient instance
/// </summary>
public sealed class HttpClientOptions
{
	/// <summary>
	/// Indicates whether to ignore SSL certificate errors, i.e. self-signed certificates. Defaults to false
	/// </summary>
	public bool IgnoreSslCertificateErrors { get; set; }

	/// <summary>
	/// Gets or sets a list of delegating handlers to be added to the HttpClient instance
	/// </summary>
	public required List<DelegatingHandler> MessageHandlers { init; get; }
}
