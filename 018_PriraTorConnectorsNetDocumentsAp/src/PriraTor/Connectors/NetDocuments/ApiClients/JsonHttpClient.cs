using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Security;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.NetDocuments.ApiClients.MessageHandlers;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients;

/// <summary>
/// JSON through HTTP API service client helper.
/// </summary>
/// <inheritdoc/>
internal class JsonHttpClient : IDisposable
{
    private readonly HttpClient _httpClient;
    private readonly Uri _baseAddress;
    private readonly ILogger _logger;
    private readonly JsonSerializerSettings _serialiserSettings;
    private bool _isDisposed;

    /// <summary>
    /// Initialises a new instance of the <see cref="JsonHttpClient"/> class.
    /// </summary>
    /// <param name="base_uri">The API's base URI.</param>
    /// <param name="logger">The logger.</param>
    public JsonHttpClient(Uri base_uri, ILogger logger, IAuthenticationHandler authentication_handler)
    {
        // Dates serialise as ISO 8601 in UTC and booleans are read leniently through
        // BooleanJsonConverter.
        _baseAddress = base_uri ?? throw new ArgumentNullException(nameof(base_uri));
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));

        _serialiserSettings = new JsonSerializerSettings
        {
            DateFormatHandling = DateFormatHandling.IsoDateFormat,
            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
        };

        _serialiserSettings.Converters.Add(new BooleanJsonConverter());
        // Enums are written and read by name, and integer values are still accepted because the
        // second argument is true.
        _serialiserSettings.Converters.Add(new StringEnumConverter(new DefaultNamingStrategy(), true));

        //Create message handler chain.
        HttpMessageHandler httpMessageHandler = CreateMessageHandlerChain(new AuthenticationMessageHandler(authentication_handler), new RequestLoggerHandler(logger), new RequestTimeoutHandler(logger), CreateHttpMessageHandler());

        // The handler chain runs authentication first, then logging and the timeout handler, and
        // ends at the network handler; the infinite timeout leaves per-request timeouts to
        // RequestTimeoutHandler, and passing true makes the client dispose the chain.
        _httpClient = new HttpClient(httpMessageHandler, true)
        {
            BaseAddress = _baseAddress,
            Timeout = System.Threading.Timeout.InfiniteTimeSpan
        };
    }

    private HttpMessageHandler CreateHttpMessageHandler()
    {
        // SslProtocols.None lets the operating system choose the TLS version; the certificate
        // callback still rejects any policy error.
        var http_client_handler = new HttpClientHandler
        {
            SslProtocols = SslProtocols.None,
            ServerCertificateCustomValidationCallback = ValidateSslCertificate
        };

        return http_client_handler;
    }

    /// <summary>
    /// Each DelegatingHandler gets the next array element as its inner handler, so the array order
    /// is the request order and the last element must be the terminal network handler.
    /// </summary>
    private HttpMessageHandler CreateMessageHandlerChain(params HttpMessageHandler[] message_handlers)
    {
        //Chain together by setting each individual handlers InnerHandler property.
        message_handlers.Aggregate<HttpMessageHandler, HttpMessageHandler?>(null, (HttpMessageHandler? previous, HttpMessageHandler current) =>
        {
            if (previous is DelegatingHandler previousHandler)
            {
                previousHandler.InnerHandler = current;
            }

            return current; //Current handler will be "previous" in next iteration.
        });

        //Return the first handler in the chain.
        return message_handlers.First();
    }

    /// <summary>
    /// The body is read before throwing so it can be logged and searched for an API error message;
    /// success responses are left unread.
    /// </summary>
    private async Task ThrowErrorIfNotSuccessful(HttpResponseMessage response)
    {
        if (response.IsSuccessStatusCode) return;

        //Read the response content as string for our error message.
        string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

        //Try to deserialise some possible error details
        string? apiError = DeserialiseErrorResponse(responseBody);

        _logger.LogWarning($"{nameof(JsonHttpClient)}: Request was unsuccessful. StatusCode={response.StatusCode} Content='{responseBody}'");

        throw new ApiException(response.StatusCode, response.ReasonPhrase!, apiError);
    }

    /// <summary>
    /// Returns the "error" property only when it is a JSON string; non-JSON bodies and other token
    /// types give null instead of throwing.
    /// </summary>
    private static string? DeserialiseErrorResponse(string content)
    {
        string? ret = null;

        try
        {
            JProperty? errorProperty = JObject.Parse(content).Property("error", StringComparison.InvariantCultureIgnoreCase);
            if (errorProperty?.Value != null)
            {
                //We should have a string error message.
                switch (errorProperty.Value.Type)
                {
                    case JTokenType.String:
                        ret = errorProperty.Value.ToString();
                        break;
                    default:
                        break;
                }
            }
        }
        catch { }

        return ret;
    }

    /// <summary>
    /// With post parameters the file goes as the "file" part of a multipart form; without them the
    /// raw stream is sent inline with just the file name.
    /// </summary>
    internal HttpContent PrepareUpload(FileInfo file_info, Dictionary<string, object>? post_parameters)
    {
        //Create content such that has multipart if we are uploading parameters to post on that path:
        MultipartContent? multipartContainer = PrepareMultipartUpload(post_parameters);

        //Put the supplied content into a StreamContent to send in the API request.
        var streamContent = new StreamContent(file_info.Stream);

        // The fallback only applies if MimeType is null despite being required.
        streamContent.Headers.ContentType = new MediaTypeHeaderValue(file_info.MimeType ?? "application/octet-stream");

        if (multipartContainer != null)
        {
            //If we have content in multipart to post, then set up headers etc for this new multipart upload:
            streamContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data");
            streamContent.Headers.ContentDisposition.Name = "file";
            streamContent.Headers.ContentDisposition.FileName = file_info.Name;

            multipartContainer.Add(streamContent);

            return multipartContainer;
        }
        else
        {
            //Else, we are just returning the original stream content with no other model content:
            streamContent.Headers.ContentDisposition = new ContentDispositionHeaderValue("inline");
            streamContent.Headers.ContentDisposition.FileName = file_info.Name;

            return streamContent;
        }
    }

    internal MultipartContent? PrepareMultipartUpload(Dictionary<string, object>? post_parameters)
    {
        //Create multipart content if any post parameters to supply:
        MultipartFormDataContent? multipartContainer = null;
        // Returns null for a null or empty dictionary, so callers send a request with no body.
        if (post_parameters != null && post_parameters.Any())
        {
            multipartContainer = new MultipartFormDataContent();

            //Add each model property to the content creating a multipart container:
            foreach (KeyValuePair<string, object> kvp in post_parameters!)
            {
                // A null value would throw here because ToString is called on it; the null check
                // only covers ToString returning null.
                var mp = new StringContent(kvp.Value.ToString() ?? string.Empty);

                //Format headers:
                mp.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data");
                // The key is wrapped in quotes because this header property does not add them
                // itself.
                mp.Headers.ContentDisposition.Name = "\"" + kvp.Key + "\"";

                multipartContainer.Add(mp);
            }
        }

        return multipartContainer;
    }

    internal FormUrlEncodedContent? PrepareFormUpload(Dictionary<string, object>? post_parameters)
    {
        //Create multipart content if any post parameters to supply:
        FormUrlEncodedContent? formContainer = null;
        if (post_parameters != null && post_parameters.Any())
        {
            // Values are formatted with string interpolation, so null values become empty strings.
            IEnumerable<KeyValuePair<string, string?>>? pairs = post_parameters?.Select(x => new KeyValuePair<string, string?>(x.Key, $"{x.Value}"));

            formContainer = new FormUrlEncodedContent(pairs!);
        }

        return formContainer;
    }

    #region GET
    /// <summary>
    /// Sends a GET API request to a specified path and returns a Response object.
    /// </summary>
    /// <typeparam name="TResponse">The Response parameter to return deserialised.</typeparam>
    /// <param name="path">The API path base url.</param>
    /// <param name="cancellation_token">The cancellation token.</param>
    /// <inheritdoc/>
    public async Task<TResponse> GetAsync<TResponse>(string path, CancellationToken cancellation_token = default)
    {
        var request = new HttpRequestMessage
        {
            RequestUri = new Uri(_baseAddress, path),
            Method = HttpMethod.Get
        };

        request.Headers.Accept.Clear();
        request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

        // The request is sent through the full handler chain; any non-2xx status becomes an
        // ApiException below.
        HttpResponseMessage response = await _httpClient.SendAsync(request, cancellation_token).ConfigureAwait(false);
        await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

        string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

        return JsonConvert.DeserializeObject<TResponse>(responseBody, _serialiserSettings)!;
    }

    #endregion

    #region POST

    /// <summary>
    /// Sends a POST API request to a specified path supplying content and returns an HttpResponseMessage.
    /// </summary>
    /// <param name="path">The API path base url.</param>
    /// <param name="cancellation_token">The cancellation token.</param>
    /// <param name="request_content">Content to send in the body of the request.</param>
    /// <inheritdoc/>
    public async Task<HttpResponseMessage> PostRawAsync(string path, HttpContent request_content, CancellationToken cancellation_token = default)
    {
        // The response is returned without a status check; the caller must inspect it and dispose
        // of it.
        var request = new HttpRequestMessage
        {
            RequestUri = new Uri(_baseAddress, path),
            Method = HttpMethod.Post,
            Content = request_content,
        };
        request.Headers.Accept.Clear();
        request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

        HttpResponseMessage response = await _httpClient.SendAsync(request, cancellation_token).ConfigureAwait(false);
        return response;
    }

    /// <summary>
    /// Sends a POST API request to a specified path supplying content and returns a Response object.
    /// </summary>
    /// <param name="path">The API path base url.</param>
    /// <param name="request_content">Content to send in the body of the request.</param>
    /// <param name="cancellation_token">The cancellation token.</param>
    /// <inheritdoc />
    public async Task<TResponse> PostAsync<TResponse>(string path, HttpContent? request_content = default, CancellationToken cancellation_token = default)
    {
        var request = new HttpRequestMessage
        {
            RequestUri = new Uri(_baseAddress, path),
            Method = HttpMethod.Post,
            Content = request_content
        };
        request.Headers.Accept.Clear();
        request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        var response = await _httpClient.SendAsync(request, cancellation_token).ConfigureAwait(false);
        await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

        // A 204 response returns default for TResponse instead of trying to parse an empty body.
        if (response.StatusCode == System.Net.HttpStatusCode.NoContent)
        {
            return default!;
        }

        string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        return JsonConvert.DeserializeObject<TResponse>(responseBody, _serialiserSettings)!;
    }

    /// <summary>
    /// Sends a POST API request to a specified path supplying the object serilaised as request body and returns a Response object.
    /// </summary>
    /// <typeparam name="TResponse">The Response parameter to return deserialised.</typeparam>
    /// <typeparam name="TRequest">The request parameter to send serialised.</typeparam>
    /// <param name="path">The API path base url.</param>
    /// <param name="request">Object to be serialised to the request body.</param>
    /// <param name="cancellation_token">The cancellation token.</param>
    /// <inheritdoc/>
    public Task<TResponse> PostAsync<TRequest, TResponse>(string path, TRequest request, CancellationToken cancellation_token = default)
    {
        // The JSON is sent as UTF-8 without a byte order mark, using the shared serialiser
        // settings.
        var requestContent = new StringContent(JsonConvert.SerializeObject(request, _serialiserSettings), new UTF8Encoding(false), "application/json");

        return PostAsync<TResponse>(path, requestContent, cancellation_token);
    }

    /// <summary>
    /// Sends a POST API request to a specified path supplying the object serilaised as request body and returns a Response object.
    /// </summary>
    /// <typeparam name="TResponse">The Response parameter to return deserialised.</typeparam>
    /// <param name="path">The API path base url.</param>
    /// <param name="cancellation_token">The cancellation token.</param>
    /// <param name="post_parameters">POST parameters to include within a multipart content for the request.</param>
    public Task<TResponse> PostAsync<TResponse>(string path, Dictionary<string, object>? post_parameters, CancellationToken cancellation_token = default)
    {
        // A null or empty dictionary gives a POST with no body.
        MultipartContent? multipartContainer = PrepareMultipartUpload(post_parameters);

        return PostAsync<TResponse>(path, multipartContainer, cancellation_token);
    }

    #endregion

    #region PUT

    /// <summary>
    /// Sends a PUT API request to a specified path and returns a Response object.
    /// </summary>
    /// <typeparam name="TResponse">The Response parameter to return deserialised.</typeparam>
    /// <param name="path">The API path base url.</param>
    /// <inheritdoc/>
    public async Task<TResponse> PutAsync<TResponse>(string path, HttpContent? request_content = default, CancellationToken cancellation_token = default)
    {
        var request = new HttpRequestMessage
        {
            RequestUri = new Uri(_baseAddress, path),
            Method = HttpMethod.Put,
            Content = request_content
        };

        request.Headers.Accept.Clear();
        request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

        HttpResponseMessage response = await _httpClient.SendAsync(request, cancellation_token).ConfigureAwait(false);
        await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

        // Unlike POST, a 204 response is still parsed, and an empty body deserialises to default.
        string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

        return JsonConvert.DeserializeObject<TResponse>(responseBody, _serialiserSettings)!;
    }

    /// <summary>
    /// Sends a PUT API request to a specified path supplying the object serilaised as request body and returns a Response object.
    /// </summary>
    /// <typeparam name="TResponse">The Response parameter to return deserialised.</typeparam>
    /// <typeparam name="TRequest">The request parameter to send serialised.</typeparam>
    /// <param name="path">The API path base url.</param>
    /// <param name="cancellation_token">The cancellation token.</param>
    /// <param name="request">Object to be serialised to the request body.</param>
    /// <inheritdoc/>
    public Task<TResponse> PutAsync<TRequest, TResponse>(string path, TRequest request, CancellationToken cancellation_token = default)
    {
        // Like POST and PATCH, this serialises with the shared serialiser settings, so the date, enum
        // and boolean options set in the constructor apply.
        var requestContent = new StringContent(JsonConvert.SerializeObject(request, _serialiserSettings), Encoding.UTF8, "application/json");

        return PutAsync<TResponse>(path, requestContent, cancellation_token);
    }

    /// <summary>
    /// Sends a PUT API request to a specified path supplying the object serilaised as request body and returns a Response object.
    /// </summary>
    /// <typeparam name="TResponse">The Response parameter to return deserialised.</typeparam>
    /// <param name="path">The API path base url.</param>
    /// <param name="cancellation_token">The cancellation token.</param>
    /// <param name="post_parameters">POST parameters to include within a multipart content for the request.</param>
    public Task<TResponse> PutAsync<TResponse>(string path, Dictionary<string, object>? post_parameters, CancellationToken cancellation_token = default)
    {
        //Create multipart content if any post parameters to supply:
        MultipartContent? multipartContainer = PrepareMultipartUpload(post_parameters);

        return PutAsync<TResponse>(path, multipartContainer, cancellation_token);
    }

    #endregion

    #region DELETE

    /// <summary>
    /// Sends a DELETE API request to a specified path and returns true if no exceptions.
    /// </summary>
    /// <param name="path">The API path base url.</param>
    /// <param name="cancellation_token">The cancellation token.</param>
    /// <inheritdoc/>
    public async Task<bool> DeleteAsync(string path, CancellationToken cancellation_token = default)
    {
        var request = new HttpRequestMessage
        {
            RequestUri = new Uri(_baseAddress, path),
            Method = HttpMethod.Delete
        };

        request.Headers.Accept.Clear();
        request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

        HttpResponseMessage response = await _httpClient.SendAsync(request, cancellation_token).ConfigureAwait(false);
        await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

        // Returns true only on success; a failed delete throws instead of returning false.
        return true;
    }

    #endregion

    #region PATCH

    /// <summary>
    /// Sends a PATCH API request to a specified path and returns a Response object.
    /// </summary>
    /// <typeparam name="TResponse">The Response parameter to return deserialised.</typeparam>
    /// <param name="path">The API path base url.</param>
    /// <inheritdoc/>
    public async Task<TResponse> PatchAsync<TResponse>(string path, HttpContent request_content, CancellationToken cancellation_token = default)
    {
        var request = new HttpRequestMessage
        {
            RequestUri = new Uri(_baseAddress, path),
            Method = new HttpMethod("PATCH"),
            Content = request_content
        };
        request.Headers.Accept.Clear();
        request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

        HttpResponseMessage response = await _httpClient.SendAsync(request, cancellation_token).ConfigureAwait(false);
        await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

        string responseBody = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

        return JsonConvert.DeserializeObject<TResponse>(responseBody, _serialiserSettings)!;
    }

    /// <summary>
    /// Sends a PATCH API request to a specified path supplying the object serilaised as request body and returns a Response object.
    /// </summary>
    /// <typeparam name="TResponse">The Response parameter to return deserialised.</typeparam>
    /// <typeparam name="TRequest">The request parameter to send serialised.</typeparam>
    /// <param name="path">The API path base url.</param>
    /// <param name="request">Object to be serialised to the request body.</param>
    /// <param name="cancellation_token">The cancellation token.</param>
    /// <inheritdoc/>
    public Task<TResponse> PatchAsync<TRequest, TResponse>(string path, TRequest request, CancellationToken cancellation_token = default)
    {
        var requestContent = new StringContent(JsonConvert.SerializeObject(request, _serialiserSettings), Encoding.UTF8, "application/json");

        return PatchAsync<TResponse>(path, requestContent, cancellation_token);
    }

    #endregion

    #region Raw Stream Content Page Request

    /// <summary>
    /// Sends a GET API request to a specified path and returns a Stream.
    /// </summary>
    /// <param name="path">The API path base url.</param>
    /// <param name="cancellation_token">The cancellation token.</param>
    /// <inheritdoc/>
    public async Task<Stream> GetStreamAsync(string path, CancellationToken cancellation_token = default)
    {
        var request = new HttpRequestMessage
        {
            RequestUri = new Uri(_baseAddress, path),
            Method = HttpMethod.Get
        };

        HttpResponseMessage response = await _httpClient.SendAsync(request, cancellation_token).ConfigureAwait(false);
        await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

        // The returned stream belongs to the response, and disposing of it releases the
        // connection.
        return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);
    }

    #endregion

    #region SSL Certificate Validator

    /// <summary>
    /// Callback to handle validation of the SSl certificate supplied by the Web API Gateway server.
    /// </summary>
    /// <param name="sender">The sender.</param>
    /// <param name="certificate">The certificate.</param>
    /// <param name="chain">The chain.</param>
    /// <param name="ssl_policy_errors">The SSL policy errors.</param>
    private bool ValidateSslCertificate(object sender, X509Certificate? certificate, X509Chain? chain, SslPolicyErrors ssl_policy_errors)
    {
        //For now we shall just check for any errors and return the resulting static response:
        if (ssl_policy_errors == SslPolicyErrors.None)
        {
            // Any chain, name or availability error rejects the connection and is logged.
            return true;
        }

        _logger.LogWarning("SSL certificate validation failed: Error={PolicyErrors} Certificate={Certificate}", ssl_policy_errors, certificate?.ToString());

        return false;
    }

    #endregion

    #region Dispose

    /// <summary>
    /// Releases managed and unmanaged resources.
    /// </summary>
    /// <param name="disposing">
    /// If set, the <see cref="HttpClient"/> dependency will be disposed.
    /// If not set, the <see cref="HttpClient"/> dependency is assumed to be re-usable outside of this client scope, and therefore not disposed.
    /// </param>
    protected virtual void Dispose(bool disposing)
    {
        if (!_isDisposed)
        {
            if (disposing)
            {
                // Disposing of the client also disposes of the whole handler chain because the
                // client was created with disposeHandler set to true.
                _httpClient.Dispose();
            }

            _isDisposed = true;
        }
    }

    /// <inheritdoc/>
    public void Dispose()
    {
        Dispose(true);
    }
    #endregion
}
