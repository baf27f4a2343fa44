/*
 * Wraps an injected HttpClient so that GET, POST and PUT calls against one base address send and
 * receive JSON through Newtonsoft.Json, sharing one settings object that writes and reads enums by
 * name. Each request method builds a relative path with BuildUrlPath and resolves it against the
 * base address. It sends the request, then passes the response to ThrowErrorIfNotSuccessful before
 * any body is read. A failed response is logged as a warning and raised as an ApiException
 * carrying whatever ErrorResponse the body could be parsed into. The typed POST and PUT overloads
 * turn the request object into UTF-8 JSON content and delegate to the HttpContent overloads, and
 * disposing this object disposes the injected HttpClient.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using StringEnumConverter = Newtonsoft.Json.Converters.StringEnumConverter;


namespace VelviNix.FinancialsApis
{
    // A http client that can send and receive strongly-typed json requests
    internal sealed class JsonHttpClient : IDisposable
    {

        #region Instance Members

        // the internal http client
        //  cancellation tokens are used for cancellation and timeouts
        readonly HttpClient _httpClient;

        /// <summary>
        /// Every request URI is built as an absolute URI from this value, so resolution does not
        /// depend on the HttpClient's own BaseAddress.
        /// </summary>
        readonly Uri _baseAddress;

        // the logger to which the object will write information
        readonly ILogger _logger;


        // serialiser settings used when serialising/deserialising json requests/responses
        readonly JsonSerializerSettings _serialiserSettings;

        /// <summary>
        /// Makes Dispose(bool) run its cleanup once; later Dispose calls do nothing.
        /// </summary>
        bool _isDisposed;

        #endregion


        #region Constructor

        /// <summary>
        /// All three arguments are required and null throws ArgumentNullException. HttpClient only
        /// accepts a BaseAddress change before its first request, so the passed client must not
        /// have been used yet.
        /// </summary>
        public JsonHttpClient(Uri base_uri, ILogger logger, System.Net.Http.HttpClient http_client)
        {

            _baseAddress = base_uri ?? throw new ArgumentNullException(nameof(base_uri));
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _serialiserSettings = new JsonSerializerSettings();
            // Applies to outgoing bodies built with these settings and to every response and error
            // body read here, so enum values travel as their names rather than numbers.
            _serialiserSettings.Converters.Add(new StringEnumConverter());
            _httpClient = http_client ?? throw new ArgumentNullException(nameof(http_client));
            _httpClient.BaseAddress = _baseAddress;
        }

        #endregion


        /// <summary>
        /// Returns normally only for a 2xx status; any other status always ends in an ApiException
        /// after the body has been read and logged.
        /// </summary>
        public async Task ThrowErrorIfNotSuccessful(HttpResponseMessage response)
        {

            // if success then we're done
            if (response.IsSuccessStatusCode)
            {
                return;
            }

            // get the response text
            var response_content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

            // Stays null when the body is not JSON that fits ErrorResponse, for example an HTML
            // error page, and the exception then carries no parsed details.
            ErrorResponse error_response = null;
            try
            {
                error_response = JsonConvert.DeserializeObject<ErrorResponse>(response_content, _serialiserSettings);
            }
            catch
            {
                // we don't care if an error gets thrown while deserialising
            }
            // The whole response body goes into the warning text, so large error pages are logged
            // in full.
            _logger.LogWarning($"{nameof(JsonHttpClient)}: Request was unsuccessful. StatusCode={response.StatusCode} Content='{response_content}'");
            
            // throw generic exception with info from http
            throw new ApiException(response.StatusCode, response.ReasonPhrase, error_response);
        }

        /// <summary>
        /// Only values are percent-escaped, not keys, and a null value makes Uri.EscapeDataString
        /// throw. Example: path "/accounts" with {"page":"2","q":"a b"} gives
        /// "accounts?page=2&amp;q=a%20b".
        /// </summary>
        static string BuildUrlPath(string path, Dictionary<string, string> query_params)
        {


            if ((query_params != null) && query_params.Any())
            {
                var params_list = query_params.Select(kvp => kvp.Key + "=" + Uri.EscapeDataString(kvp.Value));
                path = path + "?" + string.Join("&", params_list);
            }

            return path.TrimStart('/');

        }

        /// <summary>
        /// The only method that checks the response Content-Type before deserialising.
        /// </summary>
        public async Task<TResponse> GetAsync<TResponse>(string path, Dictionary<string, string> query_params = null, CancellationToken cancellation_token = new CancellationToken())
        {

            var http_request_msg = new HttpRequestMessage
            {
                RequestUri = new Uri(_baseAddress, BuildUrlPath(path, query_params)),
                Method = HttpMethod.Get
            };

            http_request_msg.Headers.Accept.Clear();
            http_request_msg.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            // With HttpClient's default completion option the whole body is buffered before this
            // returns, and the token covers that as well as the send.
            var response = await _httpClient.SendAsync(http_request_msg, cancellation_token).ConfigureAwait(false);
            await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

            // Make sure we got json
            var media_type = response.Content?.Headers?.ContentType?.MediaType;
            // MediaType excludes parameters, so "application/json; charset=utf-8" passes, while
            // types such as "application/problem+json" or a missing header are rejected.
            if (!string.Equals(media_type, "application/json", StringComparison.OrdinalIgnoreCase))
                throw new Exception("Unexpected response Content-Type: " + media_type);

            var response_content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

            // A body of JSON null yields default(TResponse) rather than an exception.
            return JsonConvert.DeserializeObject<TResponse>(response_content, _serialiserSettings);
        }



        /// <summary>
        /// Unlike GetAsync, the body is parsed as JSON whatever Content-Type the server returned.
        /// </summary>
        public async Task<TResponse> PostAsync<TResponse>(string path, HttpContent request_content, Dictionary<string, string> query_params = null, CancellationToken cancellation_token = new CancellationToken())
        {

            // Prepare the request
            var request = new HttpRequestMessage
            {
                RequestUri = new Uri(_baseAddress, BuildUrlPath(path, query_params)),
                Method = HttpMethod.Post,
                Content = request_content
            };
            request.Headers.Accept.Clear();
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            var response = await _httpClient.SendAsync(request, cancellation_token).ConfigureAwait(false);
            await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

            var response_content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

            return JsonConvert.DeserializeObject<TResponse>(response_content, _serialiserSettings);
        }

        public Task<TResponse> PostAsync<TRequest, TResponse>(string path, TRequest request, Dictionary<string, string> query_params = null, CancellationToken cancellation_token = new CancellationToken())
        {
            

            // Serialised indented and with the shared settings, so enums in the request go out by
            // name.
            var request_content = new StringContent(JsonConvert.SerializeObject(request, Formatting.Indented, _serialiserSettings),
                                                                Encoding.UTF8,
                                                                "application/json");
#pragma warning disable CS8631 // The type cannot be used as type parameter in the generic type or method. Nullability of type argument doesn't match constraint type
            // Hands the built content to the HttpContent overload, which sends it and parses the
            // reply.
            return PostAsync<TResponse>(path, request_content, query_params, cancellation_token);
#pragma warning restore CS8631 // The type cannot be used as type parameter in the generic type or method. Nullability of type argument doesn't match constraint type
        }

        /// <summary>
        /// Same steps as the POST overload with the PUT verb: Accept header, send, error check,
        /// then JSON parsing without a Content-Type check.
        /// </summary>
        public async Task<TResponse> PutAsync<TResponse>(string path, HttpContent request_content, Dictionary<string, string> query_params = null, CancellationToken cancellation_token = new CancellationToken())
        {

            var request = new HttpRequestMessage
            {
                RequestUri = new Uri(_baseAddress, BuildUrlPath(path, query_params)),
                Method = HttpMethod.Put,
                Content = request_content
            };
            request.Headers.Accept.Clear();
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            var response = await _httpClient.SendAsync(request, cancellation_token).ConfigureAwait(false);
            await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

            var response_content = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

            return JsonConvert.DeserializeObject<TResponse>(response_content, _serialiserSettings);
        }

        public Task<TResponse> PutAsync<TRequest, TResponse>(string path, TRequest request, Dictionary<string, string> query_params = null, CancellationToken cancellation_token = new CancellationToken())
        {
            // Uses Newtonsoft's default settings instead of the shared ones, so enums here go out
            // as numbers, unlike the typed POST overload.
            var request_content = new StringContent(JsonConvert.SerializeObject(request),
                                                                Encoding.UTF8,
                                                                "application/json");
#pragma warning disable CS8631 // The type cannot be used as type parameter in the generic type or method. Nullability of type argument doesn't match constraint type
            return PutAsync<TResponse>(path, request_content, query_params, cancellation_token);
#pragma warning restore CS8631 // The type cannot be used as type parameter in the generic type or method. Nullability of type argument doesn't match constraint type
        }


        /// <summary>
        /// Sends no Accept header and does no Content-Type check, so it suits non-JSON downloads.
        /// The returned stream reads the response body, and failures still raise ApiException
        /// first.
        /// </summary>
        public async Task<Stream> GetStreamAsync(string path, Dictionary<string, string> query_params = null, CancellationToken cancellation_token = new CancellationToken())
        {
            var http_request_msg = new HttpRequestMessage
            {
                RequestUri = new Uri(_baseAddress, BuildUrlPath(path, query_params)),
                Method = HttpMethod.Get
            };

            var response = await _httpClient.SendAsync(http_request_msg, cancellation_token).ConfigureAwait(false);
            await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

            return await response.Content.ReadAsStreamAsync().ConfigureAwait(false);

        }




        #region class IDisposable members

        /// <summary>
        /// Disposable pattern -- dispose member method
        /// </summary>
        /// <param name="disposing">set it to true to dispose, false if not</param>
        void Dispose(bool disposing)
        {
            // Only Dispose() calls this, always with true, so the guard is what stops a second
            // dispose of the HttpClient.
            if (!_isDisposed)
            {
                // The injected client is disposed here, so it must not be shared with code that
                // keeps using it after this object is disposed.
                if (disposing)
                {
                    // dispose the client
                    _httpClient.Dispose();

                }
                // Set after cleanup so a repeated call skips the body entirely.
                _isDisposed = true;
            }
        }

        bool disposedValue;

        // this code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

    }
}
