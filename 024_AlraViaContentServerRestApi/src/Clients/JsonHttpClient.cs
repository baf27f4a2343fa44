using System;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace AlraVia.ContentServer.Rest.Api.Clients
{
    /// <summary>
    /// Wraps one HttpClient with a fixed base address and shared Newtonsoft settings; every call
    /// builds its URI relative to that base, which is given a trailing slash so that its last path
    /// segment is kept.
    /// </summary>
    public class JsonHttpClient : IDisposable
    {
        private readonly HttpClient _httpClient;
        private readonly ILogger _logger;
        private readonly Uri _baseAddress;
        private readonly JsonSerializerSettings _serialiserSettings;
        private bool _isDisposed;

        /// <summary>
        /// The logger and base address are required, but the HttpClient is stored as given; this
        /// class takes ownership and disposes it in Dispose.
        /// </summary>
        public JsonHttpClient(ILogger logger, Uri base_uri, HttpClient http_client)
        {
            _logger = logger ?? throw new ArgumentNullException("logger");
            _baseAddress = base_uri is null ? throw new ArgumentNullException("base_uri") : new Uri(base_uri.AbsoluteUri.TrimEnd('/') + "/");
            _httpClient = http_client;

            _serialiserSettings = new JsonSerializerSettings();
            // Dates go out as ISO 8601 and keep their Kind on read, so UTC and local values
            // round-trip without being shifted.
            _serialiserSettings.DateFormatHandling = DateFormatHandling.IsoDateFormat;
            _serialiserSettings.DateTimeZoneHandling = DateTimeZoneHandling.RoundtripKind;
            // Enums are written as their names and, with the second argument true, integer values
            // are still accepted when reading.
            _serialiserSettings.Converters.Add(new StringEnumConverter(new DefaultNamingStrategy(), true));
        }

        /// <summary>
        /// Determines if the given response is successful and throws an exception if it has an error status
        /// </summary>
        private async Task ThrowErrorIfNotSuccessful(HttpResponseMessage response)
        {
            if (response.IsSuccessStatusCode)
                return;

            // The body is read before throwing so the server's error text can travel inside the
            // ApiException.
            var responseContent = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
            var errorResponse = DeserialiseError(responseContent);

            _logger.LogWarning($"{nameof(JsonHttpClient)}: Request was unsuccessful. StatusCode={response.StatusCode} Content='{responseContent}'");
            throw new ApiException(response.StatusCode, response.ReasonPhrase, errorResponse);
        }

        /// <summary>
        /// Returns the "Error" or "error" property of a JSON object body, or null when the body is
        /// empty, not JSON, or has neither property.
        /// </summary>
        private static string? DeserialiseError(string content)
        {
            try
            {
                var json = JObject.Parse(content);
                // The capitalised key is tried first; the lower-case one is used only when the
                // first is absent or null.
                var error = json.Value<string?>("Error") ?? json.Value<string?>("error");
                return error;
            }
            catch
            {
                //We failed to identify an error message - Ignore and continue the HTTP error process as usual
            }
            return null;
        }

        /// <summary>
        /// GetAsync - Sends a GET request to the REST API to retrieve the entire response
        /// </summary>
        public async Task<HttpResponseMessage> GetRawAsync(string path, CancellationToken cancellation_token)
        {
            var request_message = new HttpRequestMessage()
            {
                RequestUri = new Uri(_baseAddress, path),
                Method = System.Net.Http.HttpMethod.Get
            };

            // The Accept header is set per request so every call asks for JSON whatever defaults
            // the HttpClient carries.
            request_message.Headers.Accept.Clear();
            request_message.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            return await SendAsync(request_message, cancellation_token).ConfigureAwait(false);
        }

        /// <summary>
        /// GetAsync - Sends a GET request to the REST API to retrieve the response as an object
        /// Will also deserialise a standard JSON error response on HTTP failure code conditions
        /// </summary>
        public async Task<TResponse> GetAsync<TResponse>(string path, CancellationToken cancellation_token)
        {
            // Success and failure both come back as a response; only the typed wrappers turn error
            // codes into exceptions.
            var response_message = await GetRawAsync(path, cancellation_token).ConfigureAwait(false);
            await ThrowErrorIfNotSuccessful(response_message).ConfigureAwait(false);

            // Return the successful response back to the caller
            var response = await response_message.Content.ReadAsStringAsync().ConfigureAwait(false);
            // A body of "null" deserialises to null despite the non-null assertion, so callers may
            // still receive null.
            return JsonConvert.DeserializeObject<TResponse>(response, _serialiserSettings)!;
        }

        public async Task GetWithoutResultAsync(string path, CancellationToken cancellation_token)
        {
            var response_message = await GetRawAsync(path, cancellation_token).ConfigureAwait(false);
            await ThrowErrorIfNotSuccessful(response_message).ConfigureAwait(false);
        }

        /// <summary>
        /// The path argument is not used here; the caller sends the content to that path.
        /// </summary>
        internal MultipartFormDataContent PrepareUpload<TRequest>(string path, TRequest request, UploadFile? upload_file)
        {
            MultipartFormDataContent multi_part_content = new();
            // A null request leaves out the JSON part, and a null file leaves out the file part,
            // so both null gives an empty multipart body.
            if (request is not null)
            {
                StringContent string_content = new(JsonConvert.SerializeObject(request, _serialiserSettings));
                // With the content type cleared, the JSON part is sent as a plain form field named
                // body rather than a typed part.
                string_content.Headers.ContentType = null;//Prevent adding the Content-Type header for this section
                multi_part_content.Add(string_content, "\"body\"");
            }
            if (upload_file is not null)
            {
                StreamContent stream_content = new(upload_file.FileStream);
                stream_content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                // Part and file names are quoted by hand; a file name that itself holds a quote is
                // passed through unescaped.
                multi_part_content.Add(stream_content, "\"file\"", "\"" + upload_file.FileName + "\"");
            }
            return multi_part_content;
        }

        /// <summary>
        /// PostAsync - Sends a POST request to the REST API to retrieve the raw response
        /// </summary>
        public async Task<HttpResponseMessage> PostRawAsync(string path, HttpContent request_content, CancellationToken cancellation_token)
        {
            var request_message = new HttpRequestMessage
            {
                RequestUri = new Uri(_baseAddress, path),
                Method = System.Net.Http.HttpMethod.Post,
                Content = request_content
            };

            request_message.Headers.Accept.Clear();
            request_message.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            return await SendAsync(request_message, cancellation_token).ConfigureAwait(false);
        }

        /// <summary>
        /// PostAsync - Sends a POST request to the REST API to retrieve the response as an object
        /// Will also deserialise a standard JSON error response on HTTP failure code conditions
        /// </summary>
        public async Task<TResponse> PostAsync<TResponse>(string path, HttpContent request_content, CancellationToken cancellation_token)
        {
            var response_message = await PostRawAsync(path, request_content, cancellation_token).ConfigureAwait(false);
            await ThrowErrorIfNotSuccessful(response_message).ConfigureAwait(false);

            // Return the successful response back to the caller
            var response = await response_message.Content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonConvert.DeserializeObject<TResponse>(response, _serialiserSettings)!;
        }
        /// <summary>
        /// The stream in the UploadFile is read when the request is sent, so it must stay open
        /// until this task completes.
        /// </summary>
        public Task<TResponse> PostAsync<TRequest, TResponse>(string path, TRequest request, UploadFile? upload_file, CancellationToken cancellation_token)
        {
            MultipartFormDataContent multi_part_content = PrepareUpload(path, request, upload_file);
            return PostAsync<TResponse>(path, multi_part_content, cancellation_token);
        }
        public Task<TResponse> PostWithNormalBodyAsync<TRequest, TResponse>(string path, TRequest request, CancellationToken cancellation_token)
        {
            // UTF-8 without a byte order mark, so the JSON body starts directly with its first
            // character.
            StringContent string_content = new(JsonConvert.SerializeObject(request, _serialiserSettings), new UTF8Encoding(false), "application/json");
            return PostAsync<TResponse>(path, string_content, cancellation_token);
        }
        public Task<TResponse> PostWithFormUrlBodyAsync<TRequest, TResponse>(string path, TRequest request, CancellationToken cancellation_token)
        {
            // The false argument is passed through to ToFormDictionary unchanged; its meaning lies
            // with that method.
            FormUrlEncodedContent form_content = new(request.ToFormDictionary(false));
            return PostAsync<TResponse>(path, form_content, cancellation_token);
        }
        /// <summary>
        /// Sends a POST with no body at all.
        /// </summary>
        public Task<TResponse> PostAsync<TResponse>(string path, CancellationToken cancellation_token)
        {
            return PostAsync<TResponse>(path, null, cancellation_token);
        }

        public async Task PostWithoutResultAsync(string path, CancellationToken cancellation_token)
        {
            var response_message = await PostRawAsync(path, null, cancellation_token).ConfigureAwait(false);
            await ThrowErrorIfNotSuccessful(response_message).ConfigureAwait(false);
        }

        public async Task PostWithNormalBodyWithoutResultAsync<TRequest>(string path, TRequest request, CancellationToken cancellation_token)
        {
            StringContent string_content = new(JsonConvert.SerializeObject(request, _serialiserSettings), new UTF8Encoding(false), "application/json");
            var response_message = await PostRawAsync(path, string_content, cancellation_token).ConfigureAwait(false);
            await ThrowErrorIfNotSuccessful(response_message).ConfigureAwait(false);
        }

        public async Task PostWithFormUrlBodyWithoutResultAsync<TRequest>(string path, TRequest request, CancellationToken cancellation_token)
        {
            FormUrlEncodedContent form_content = new(request.ToFormDictionary(false));
            var response_message = await PostRawAsync(path, form_content, cancellation_token).ConfigureAwait(false);
            await ThrowErrorIfNotSuccessful(response_message).ConfigureAwait(false);
        }

        /// <summary>
        /// PutAsync - Sends a PUT request to the REST API to retrieve the raw response
        /// </summary>
        public async Task<HttpResponseMessage> PutRawAsync(string path, HttpContent request_content, CancellationToken cancellation_token)
        {
            var request_message = new HttpRequestMessage
            {
                RequestUri = new Uri(_baseAddress, path),
                Method = System.Net.Http.HttpMethod.Put,
                Content = request_content
            };

            request_message.Headers.Accept.Clear();
            request_message.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            return await SendAsync(request_message, cancellation_token).ConfigureAwait(false);
        }

        /// <summary>
        /// PutAsync - Sends a PUT request to the REST API to retrieve the response as an object
        /// Will also deserialise a standard JSON error response on HTTP failure code conditions
        /// </summary>
        public async Task<TResponse> PutAsync<TResponse>(string path, HttpContent request_content, CancellationToken cancellation_token)
        {
            var response_message = await PutRawAsync(path, request_content, cancellation_token).ConfigureAwait(false);
            await ThrowErrorIfNotSuccessful(response_message).ConfigureAwait(false);

            // Return the successful response back to the caller
            var response = await response_message.Content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonConvert.DeserializeObject<TResponse>(response, _serialiserSettings)!;
        }
        public Task<TResponse> PutAsync<TRequest, TResponse>(string path, TRequest request, UploadFile? upload_file, CancellationToken cancellation_token)
        {
            MultipartFormDataContent multi_part_content = PrepareUpload(path, request, upload_file);
            return PutAsync<TResponse>(path, multi_part_content, cancellation_token);
        }
        public Task<TResponse> PutWithNormalBodyAsync<TRequest, TResponse>(string path, TRequest request, CancellationToken cancellation_token)
        {
            // Unlike the other JSON bodies, this one uses Encoding.UTF8 rather than new
            // UTF8Encoding(false).
            StringContent string_content = new(JsonConvert.SerializeObject(request, _serialiserSettings), Encoding.UTF8, "application/json");
            return PutAsync<TResponse>(path, string_content, cancellation_token);
        }
        public Task<TResponse> PutWithFormUrlBodyAsync<TRequest, TResponse>(string path, TRequest request, CancellationToken cancellation_token)
        {
            FormUrlEncodedContent form_content = new(request.ToFormDictionary(false));
            return PutAsync<TResponse>(path, form_content, cancellation_token);
        }
        /// <summary>
        /// Sends a PUT with no body at all.
        /// </summary>
        public Task<TResponse> PutAsync<TResponse>(string path, CancellationToken cancellation_token)
        {
            return PutAsync<TResponse>(path, null, cancellation_token);
        }

        public async Task PutWithoutResultAsync(string path, CancellationToken cancellation_token)
        {
            var response_message = await PutRawAsync(path, null, cancellation_token).ConfigureAwait(false);
            await ThrowErrorIfNotSuccessful(response_message).ConfigureAwait(false);
        }

        public async Task PutWithNormalBodyWithoutResultAsync<TRequest>(string path, TRequest request, CancellationToken cancellation_token)
        {
            StringContent string_content = new(JsonConvert.SerializeObject(request, _serialiserSettings), new UTF8Encoding(false), "application/json");
            var response_message = await PutRawAsync(path, string_content, cancellation_token).ConfigureAwait(false);
            await ThrowErrorIfNotSuccessful(response_message).ConfigureAwait(false);
        }

        public async Task PutWithFormUrlBodyWithoutResultAsync<TRequest>(string path, TRequest request, CancellationToken cancellation_token)
        {
            FormUrlEncodedContent form_content = new(request.ToFormDictionary(false));
            var response_message = await PutRawAsync(path, form_content, cancellation_token).ConfigureAwait(false);
            await ThrowErrorIfNotSuccessful(response_message).ConfigureAwait(false);
        }

        /// <summary>
        /// DeleteAsync - Sends a DELETE request to the REST API to retrieve the raw response
        /// </summary>
        public async Task<HttpResponseMessage> DeleteRawAsync(string path, CancellationToken cancellation_token)
        {
            var request_message = new HttpRequestMessage()
            {
                RequestUri = new Uri(_baseAddress, path),
                Method = System.Net.Http.HttpMethod.Delete
            };

            request_message.Headers.Accept.Clear();
            request_message.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            return await SendAsync(request_message, cancellation_token).ConfigureAwait(false);
        }

        public async Task DeleteWithoutResultAsync(string path, CancellationToken cancellation_token)
        {
            var response_message = await DeleteRawAsync(path, cancellation_token).ConfigureAwait(false);
            await ThrowErrorIfNotSuccessful(response_message).ConfigureAwait(false);
        }


        public async Task<TResponse> DeleteAsync<TResponse>(string path, CancellationToken cancellation_token)
        {
            var response_message = await DeleteRawAsync(path, cancellation_token).ConfigureAwait(false);
            await ThrowErrorIfNotSuccessful(response_message).ConfigureAwait(false);

            // Return the successful response back to the caller
            var response = await response_message.Content.ReadAsStringAsync().ConfigureAwait(false);
            return JsonConvert.DeserializeObject<TResponse>(response, _serialiserSettings)!;
        }

        /// <summary>
        /// GetStreamAsync - Sends a GET request to the REST API to retrieve the response as a stream
        /// Will also deserialise a standard JSON error response on HTTP failure code conditions
        /// Caller is responsible for Disposing of the Stream
        /// </summary>
        public async Task<Stream> GetStreamAsync(string path, CancellationToken cancellation_token)
        {
            // No Accept header is set here, since the body may be any media type rather than JSON.
            var request_message = new HttpRequestMessage()
            {
                RequestUri = new Uri(_baseAddress, path),
                Method = System.Net.Http.HttpMethod.Get
            };

            var response_message = await SendAsync(request_message, cancellation_token).ConfigureAwait(false);
            // On an error status the body is read as text for the exception, so no stream is
            // returned.
            await ThrowErrorIfNotSuccessful(response_message).ConfigureAwait(false);

            // Return the successful response back to the caller
            return await response_message.Content.ReadAsStreamAsync().ConfigureAwait(false);
        }

        /// <summary>
        /// All verbs funnel through here, so the handlers on the HttpClient pipeline, such as
        /// logging and timeout, see every request.
        /// </summary>
        public Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellation_token)
        {
            return _httpClient.SendAsync(request, cancellation_token);
        }

        #region IDisposable

        /// <summary>
        /// Only the first call does any work; later calls, including from a subclass, are ignored.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_isDisposed)
            {
                if (disposing)
                    _httpClient.Dispose();
                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
        }
        #endregion
    }
}
