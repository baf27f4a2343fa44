using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.PrimeEcosystem.Api.MessageHandlers;
using PriraTor.WebApps.Connectors.Authentication.OAuth2;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Text;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using System.Linq;
using Newtonsoft.Json.Serialization;

namespace PriraTor.Connectors.PrimeEcosystem.Api;

/// <summary>
/// A simple HTTP client that serialises/deserialises to/from JSON.
/// </summary>
internal class JsonHttpClient : IDisposable
{
    private readonly HttpClient _httpClient;
    private readonly Uri _baseAddress;
    private readonly ILogger _logger;
    private readonly Dictionary<string, string> _defaultRequestHeaders;
    private readonly JsonSerializerSettings _serialiserSettings;
    private bool _isDisposed = false;

    /// <summary>
    /// Throws ArgumentNullException for a null base URI or logger. A null or empty header
    /// dictionary makes every request fall back to an "Accept: application/json" header.
    /// </summary>
    public JsonHttpClient(Uri baseUri, ILogger logger, IOAuth2AuthenticationHandler authenticationHandler, Dictionary<string, string> defaultRequestHeaders = null)
    {
        if (baseUri == null)
        {
            throw new ArgumentNullException("baseUri");
        }

        _baseAddress = baseUri;

        if (logger == null)
        {
            throw new ArgumentNullException("logger");
        }

        _logger = logger;
        _defaultRequestHeaders = defaultRequestHeaders;
        _serialiserSettings = new JsonSerializerSettings();
        // Dates are read and written as ISO 8601 and normalised to UTC, so local offsets are not
        // kept once they pass through this client.
        _serialiserSettings.DateFormatHandling = DateFormatHandling.IsoDateFormat;
        _serialiserSettings.DateTimeZoneHandling = DateTimeZoneHandling.Utc;
        _serialiserSettings.Converters.Add(new BooleanJsonConverter());
        // Enums are sent as their names rather than numbers, and the true flag permits integer
        // values when reading.
        _serialiserSettings.Converters.Add(new StringEnumConverter(new DefaultNamingStrategy(), true));

        // The 'outermost' handler should be first in the chain, because it takes priority.
        HttpMessageHandler clientHandler = CreateMessageHandlerChain(authenticationHandler);

        // Finally create the HTTP client
        _httpClient = new HttpClient(clientHandler, true);
        _httpClient.BaseAddress = _baseAddress;
    }

    /// <summary>
    /// Order is authentication, then logging, then the socket handler. Because logging sits inside
    /// authentication, it sees each request after authentication has handled it.
    /// </summary>
    private HttpMessageHandler CreateMessageHandlerChain(IOAuth2AuthenticationHandler authenticationHandler)
    {
        return new AuthenticationMessageHandler(authenticationHandler)
        {
            InnerHandler = new LoggingMessageHandler(_logger)
            {
                InnerHandler = new HttpClientHandler()
                {
                    SslProtocols = SslProtocols.None,
                    ServerCertificateCustomValidationCallback = ValidateSslCertificate
                }
            }
        };
    }

    /// <summary>
    /// Checks the HTTP response for a non-success status code. If not successful, an <see cref="ApiException"/> is thrown.
    /// </summary>
    /// <param name="response"></param>
    private async Task ThrowErrorIfNotSuccessful(HttpResponseMessage response)
    {
        if (response.IsSuccessStatusCode)
        {
            return;
        }

        // We have an error status code. Let's see if we can get some details from the response body.
        var content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        var apiErrorMessage = DeserialiseErrorResponse(content);
        _logger.LogWarning($"{nameof(JsonHttpClient)}: Request was unsuccessful. StatusCode={response.StatusCode} Content='{content}'");
        throw new ApiException(response.StatusCode, response.ReasonPhrase, apiErrorMessage);
    }

    /// <summary>
    /// Returns null when the body is not a JSON object or has no string "error" or "message"
    /// property. Parse failures are swallowed so a non-JSON body never hides the original status
    /// code.
    /// </summary>
    internal static string DeserialiseErrorResponse(string content)
    {
        string errorMessage = null;

        // The Prime Ecosystem API unfortunately has two different error response formats...
        try
        {
            var json = JObject.Parse(content);
            var errorProperty = json.Property("error", StringComparison.InvariantCultureIgnoreCase);
            var messageProperty = json.Property("message", StringComparison.InvariantCultureIgnoreCase);

            // An "error" property takes precedence, even when it is not a string; in that case
            // "message" is not consulted and the result stays null.
            if (errorProperty?.Value != null)
            {
                if (errorProperty.Value.Type == JTokenType.String)
                {
                    errorMessage = errorProperty.Value.ToString();
                }
            }
            else if (messageProperty?.Value != null && messageProperty.Value.Type == JTokenType.String)
            {
                errorMessage = messageProperty.Value.ToString();
            }
        }
        catch
        {
            // All (hopefully) errors returned by the API are in JSON format.
            // Perhaps a HTTP gateway or load balancer has returned an HTML page...
        }

        return errorMessage;
    }

    /// <summary>
    /// Appends a path segment to a base URI. This is a workaround for inconsistent behaviour in <see cref="Uri"/> and <see cref="UriBuilder"/>.
    /// Handles the case where either the base URI or new path has a slash prefix/suffix.
    /// </summary>
    /// <param name="baseAddress">The base URI.</param>
    /// <param name="path">The path to append to the URI.</param>
    private static Uri AppendPathToUri(Uri baseAddress, string path)
    {
        return new Uri(baseAddress.ToString().TrimEnd('/') + "/" + path.TrimStart('/'));
    }

    /// <summary>
    /// Sends a GET request to the specified Uri as an asynchronous operation and deserialises the JSON response into the expected type.
    /// </summary>
    /// <typeparam name="TResponse">The type that the response should be deserialised into.</typeparam>
    /// <param name="path">The path of the resource, relative to the base address.</param>
    /// <param name="cancellationToken">A cancellation token for the operation.</param>
    /// <returns>The task object representing the asynchronous operation.</returns>
    public async Task<TResponse> GetAsync<TResponse>(string path, CancellationToken cancellationToken = default)
    {
        var request = new HttpRequestMessage()
        {
            RequestUri = AppendPathToUri(_baseAddress, path),
            Method = HttpMethod.Get
        };
        SetRequestHeaders(request);

        var response = await _httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
        await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

        // An empty or "null" body deserialises to default(TResponse).
        return JsonConvert.DeserializeObject<TResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false), _serialiserSettings);
    }

    /// <summary>
    /// Formats a request object as a <see cref="HttpContent"/> instance containing the request data.
    /// This includes an UTF8 encoded body and the appropriate HTTP headers set for JSON content.
    /// </summary>
    public StringContent FormatJsonRequest<TRequest>(TRequest request)
    {
        return new StringContent(JsonConvert.SerializeObject(request, _serialiserSettings), new UTF8Encoding(false), "application/json");
    }

    /// <summary>
    /// Sends a POST request to the specified Uri as an asynchronous operation and returns the HTTP response as a raw object.
    /// The request content is serialised in JSON format from the request object.
    /// </summary>
    /// <param name="path">The path of the resource, relative to the base address.</param>
    /// <param name="requestContent">The request content to include in the request.</param>
    public async Task<HttpResponseMessage> PostRawAsync(string path, HttpContent requestContent, CancellationToken cancellationToken = default)
    {
        // No status check is done here; the caller receives the response whatever its status and
        // must dispose it.
        var request = new HttpRequestMessage()
        {
            RequestUri = AppendPathToUri(_baseAddress, path),
            Method = HttpMethod.Post,
            Content = requestContent
        };
        SetRequestHeaders(request);

        var response = await _httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);

        return response;
    }

    /// <summary>
    /// Sends a POST request to the specified Uri as an asynchronous operation and deserialises the JSON response into the expected type.
    /// The request content is serialised in JSON format from the request object.
    /// </summary>
    /// <typeparam name="TResponse">The type that the response should be deserialised into.</typeparam>
    /// <param name="path">The path of the resource, relative to the base address.</param>
    /// <param name="requestContent">Optional request content to include in the request.</param>
    /// <param name="cancellationToken">A cancellation token for the operation.</param>
    /// <returns>The task object representing the asynchronous operation.</returns>
    public async Task<TResponse> PostAsync<TResponse>(string path, HttpContent requestContent = null, CancellationToken cancellationToken = default)
    {
        var request = new HttpRequestMessage()
        {
            RequestUri = AppendPathToUri(_baseAddress, path),
            Method = HttpMethod.Post,
            Content = requestContent
        };
        SetRequestHeaders(request);

        var response = await _httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
        await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

        // A 204 response has no body to parse, so default(TResponse) is returned instead of
        // deserialising.
        if (response.StatusCode == HttpStatusCode.NoContent)
        {
            // Pretend we have null content.
            return default;
        }

        return JsonConvert.DeserializeObject<TResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false), _serialiserSettings);
    }

    /// <summary>
    /// Sends a POST request to the specified Uri as an asynchronous operation and deserialises the JSON response into the expected type.
    /// The request content is serialised in JSON format from the request object.
    /// </summary>
    /// <typeparam name="TRequest">The type of the request content object.</typeparam>
    /// <typeparam name="TResponse">The type that the response should be deserialised into.</typeparam>
    /// <param name="path">The path of the resource, relative to the base address.</param>
    /// <param name="request">The request content object to be serialised to JSON/</param>
    public Task<TResponse> PostAsync<TRequest, TResponse>(string path, TRequest request, CancellationToken cancellationToken = default)
    {
        // Same encoding as FormatJsonRequest: UTF-8 without a byte-order mark and a JSON content
        // type.
        var content = new StringContent(JsonConvert.SerializeObject(request, _serialiserSettings), new UTF8Encoding(false), "application/json");

        return PostAsync<TResponse>(path, content, cancellationToken);
    }

    /// <summary>
    /// Sends a PUT request to the specified Uri as an asynchronous operation and deserialises the JSON response into the expected type.
    /// The request content is serialised in JSON format from the request object.
    /// </summary>
    /// <typeparam name="TResponse">The type that the response should be deserialised into.</typeparam>
    /// <param name="path">The path of the resource, relative to the base address.</param>
    /// <param name="requestContent">Optional request content to include in the request.</param>
    /// <param name="cancellationToken">A cancellation token for the operation.</param>
    /// <returns>The task object representing the asynchronous operation.</returns>
    public async Task<TResponse> PutAsync<TResponse>(string path, HttpContent requestContent = null, CancellationToken cancellationToken = default)
    {
        var request = new HttpRequestMessage()
        {
            RequestUri = AppendPathToUri(_baseAddress, path),
            Method = HttpMethod.Put,
            Content = requestContent
        };
        SetRequestHeaders(request);

        var response = await _httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
        await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

        return JsonConvert.DeserializeObject<TResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false), _serialiserSettings);
    }

    /// <summary>
    /// Sends a PUT request to the specified Uri as an asynchronous operation and deserialises the JSON response into the expected type.
    /// The request content is serialised in JSON format from the request object.
    /// </summary>
    /// <typeparam name="TRequest">The type of the request content object.</typeparam>
    /// <typeparam name="TResponse">The type that the response should be deserialised into.</typeparam>
    /// <param name="path">The path of the resource, relative to the base address.</param>
    /// <param name="request">The request content object to be serialised to JSON/</param>
    public Task<TResponse> PutAsync<TRequest, TResponse>(string path, TRequest request, CancellationToken cancellationToken = default)
    {
        var content = FormatJsonRequest<TRequest>(request);

        return PutAsync<TResponse>(path, content, cancellationToken);
    }

    /// <summary>
    /// Sends a DELETE request to the specified Uri as an asynchronous operation.
    /// </summary>
    /// <param name="path">The path of the resource, relative to the base address.</param>
    /// <param name="cancellationToken">A cancellation token for the operation.</param>
    /// <returns>The task object representing the asynchronous operation.</returns>
    public async Task<bool> DeleteAsync(string path, CancellationToken cancellationToken = default) // e.g. "scan/5"
    {
        var request = new HttpRequestMessage()
        {
            RequestUri = AppendPathToUri(_baseAddress, path),
            Method = HttpMethod.Delete
        };
        SetRequestHeaders(request);

        var response = await _httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
        await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

        // Always true on return; any failing status throws ApiException instead of returning
        // false.
        return true;
    }

    /// <summary>
    /// Sends a PATCH request to the a specified Uri as an asynchronous operation and deserialises the JSON response into the expected type.
    /// The request content is serialised in JSON format from the request object.
    /// </summary>
    /// <typeparam name="TResponse">The type that the response should be deserialised into.</typeparam>
    /// <param name="path">The path of the resource, relative to the base address.</param>
    /// <param name="requestContent">Optional request content to include in the request.</param>
    /// <param name="cancellationToken">A cancellation token for the operation.</param>
    /// <returns>The task object representing the asynchronous operation.</returns>
    public async Task<TResponse> PatchAsync<TResponse>(string path, HttpContent requestContent, CancellationToken cancellationToken = default)
    {
        var request = new HttpRequestMessage()
        {
            RequestUri = AppendPathToUri(_baseAddress, path),
            Method = new HttpMethod("PATCH"),
            Content = requestContent
        };
        SetRequestHeaders(request);

        var response = await _httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
        await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

        return JsonConvert.DeserializeObject<TResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false), _serialiserSettings);
    }

    /// <summary>
    /// Sends a PATCH request to the specified Uri as an asynchronous operation and deserialises the JSON response into the expected type.
    /// The request content is serialised in JSON format from the request object.
    /// </summary>
    /// <typeparam name="TRequest">The type of the request content object.</typeparam>
    /// <typeparam name="TResponse">The type that the response should be deserialised into.</typeparam>
    /// <param name="path">The path of the resource, relative to the base address.</param>
    /// <param name="request">The request content object to be serialised to JSON/</param>
    public Task<TResponse> PatchAsync<TRequest, TResponse>(string path, TRequest request, CancellationToken cancellationToken = default)
    {
        var content = FormatJsonRequest<TRequest>(request);

        return PatchAsync<TResponse>(path, content, cancellationToken);
    }

    /// <summary>
    /// Gets the result of sending a GET request to the specified URI. The response content is returned as a stream.
    /// </summary>
    /// <param name="path">The path of the resource, relative to the base address.</param>
    /// <param name="cancellationToken">A cancellation token for the operation.</param>
    /// <returns>A stream representing the response content.</returns>
    public async Task<Stream> GetStreamAsync(string path, CancellationToken cancellationToken = default)
    {
        // Unlike the other verbs, SetRequestHeaders is not called, so neither the custom headers
        // nor the JSON Accept header are added.
        var request = new HttpRequestMessage()
        {
            RequestUri = AppendPathToUri(_baseAddress, path),
            Method = HttpMethod.Get
        };

        var response = await _httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
        await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

        // The stream belongs to the response, which is not disposed here; the caller must dispose
        // the stream.
        return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
    }

    /// <summary>
    /// SSL certificate validation callback that logs validation failures and rejects the certificate in that case.
    /// </summary>
    private bool ValidateSslCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
    {
        // Any policy error, including a name mismatch or an untrusted chain, rejects the
        // connection after logging it.
        if (sslPolicyErrors == SslPolicyErrors.None)
        {
            return true;
        }

        _logger.LogWarning($"SSL certificate validation failed: Error={sslPolicyErrors} Certificate={certificate.ToString(false)}");

        return false;
    }

    /// <summary>
    /// Sets all HTTP headers required for each request.
    /// NOTE: Do not add an "Authorization" header here. This is handled by the <see cref="AuthenticationMessageHandler"/> handler.
    /// </summary>
    private void SetRequestHeaders(HttpRequestMessage request)
    {
        // With custom headers, the JSON Accept header is not added automatically; the dictionary
        // must supply Accept itself if it is needed. Headers.Add throws for content headers or for
        // a key that is already present.
        request.Headers.Accept.Clear();

        if (_defaultRequestHeaders?.Any() == true)
        {
            foreach (var keyValuePair in _defaultRequestHeaders)
            {
                request.Headers.Add(keyValuePair.Key, keyValuePair.Value);
            }
        }
        else
        {
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        }
    }

    /// <summary>
    /// Disposing the HttpClient also disposes the handler chain, because it was created with
    /// disposeHandler set to true. Repeated calls do nothing.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (!_isDisposed)
        {
            if (disposing)
            {
                _httpClient.Dispose();
            }

            _isDisposed = true;
        }
    }

    public void Dispose()
    {
        Dispose(disposing: true);
    }
}
