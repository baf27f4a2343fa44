/*
 * Wraps an HttpClient to send JSON requests to paths relative to a fixed base address, using one
 * set of serializer settings. Every send goes through SendAsync, which may add an item Range
 * header. ThrowErrorIfNotSuccessful then turns any non-success status into an ApiException before
 * a body is read. The client owns the message handler it is given and disposes it together with
 * the HttpClient.
 */
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using GarmeNix.Api.Converters;
using GarmeNix.Api.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace GarmeNix.Api
{
	public class JsonHttpClient : IDisposable
    {
        
		/// <summary>
		/// Every request URI is built by resolving a relative path against this address.
		/// </summary>
		public Uri BaseAddress { get; }
        public ILogger Logger { get; }
        /// <summary>
        /// Created once in the constructor and used for every request and response body, including
        /// error bodies.
        /// </summary>
        public JsonSerializerSettings SerialiserSettings { get; }
		/// <summary>
		/// Set by Dispose(bool) so that later calls do no more work.
		/// </summary>
		public bool IsDisposed { get; private set; }
		private readonly HttpClient _httpClient;

		public JsonHttpClient(Uri baseUri, ILogger logger, HttpMessageHandler messageHandler)
        {
            // The parameter names are written as literals; nameof is not used.
            BaseAddress = baseUri ?? throw new ArgumentNullException("baseUri");
            Logger = logger ?? throw new ArgumentNullException("logger");
            
            // Dates are written in UTC with millisecond precision and a literal Z suffix, and
            // parsed times are converted to UTC.
            SerialiserSettings = new JsonSerializerSettings()
            {
                DateFormatString = "yyyy'-'MM'-'dd'T'HH':'mm':'ss.fffZ",
                DateTimeZoneHandling = DateTimeZoneHandling.Utc
            };
            // Enums are written as their names instead of their numbers.
            SerialiserSettings.Converters.Add(new StringEnumConverter());
            // ObjectiveTypeConverter receives the same logger as the client.
            SerialiserSettings.Converters.Add(new ObjectiveTypeConverter(logger));

            // Set the dispose client flag to true so we only
            // need to dispose this object and the client gets
            // disposed also
            _httpClient = new HttpClient(messageHandler, true);
            // Paths from BuildUrlPath are already resolved into absolute URIs, so this base
            // address acts as a default only.
            _httpClient.BaseAddress = BaseAddress;
        }

        /// <summary>
        /// Returns normally on a 2xx status. Otherwise it logs a warning, tries to read the body as
        /// an Error and always throws an ApiException.
        /// </summary>
        protected internal async Task ThrowErrorIfNotSuccessful(HttpResponseMessage response)
        {
            if(!response.IsSuccessStatusCode)
            {
                Logger.LogWarning($"{nameof(JsonHttpClient)}: Request was unsuccessful. StatusCode={response.StatusCode}");
                
                try
                {
                    // Reading or deserializing the body can fail. The catch below then throws an
                    // ApiException without error details.
                    string rawDataAsString = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                    var errorDetails = JsonConvert.DeserializeObject<Error>(rawDataAsString, SerialiserSettings);

                    // The catch block that follows rethrows this exception unchanged, so it is not
                    // replaced by the detail-less one.
                    throw new ApiException(response.StatusCode, response.ReasonPhrase, errorDetails);
                }
                catch(ApiException )
                {
                    throw; // The exception thrown above is expected in most situations
                }
                catch(Exception)
                {
                    // Covers bodies that are not JSON, or whose JSON cannot be bound to Error.
                    Logger.LogWarning($"Could not parse response as type {typeof(Error)}");

                    throw new ApiException(response.StatusCode, response.ReasonPhrase, null);
                }
            }
       }

        /// <summary>
        /// Appends the query string to the path and removes leading slashes. With a leading slash,
        /// the path would resolve from the host root and drop the path of BaseAddress. For example,
        /// "/api/x" with (a, "b c") becomes "api/x?a=b%20c".
        /// </summary>
        protected static string BuildUrlPath(string path, IList<KeyValuePair<string, string>>? queryParams)
        {
            if (queryParams != null && queryParams.Any())
            {
                // Only values are percent-escaped; keys are inserted as given.
                var queryParamsAsStrings = queryParams.Select(kvp => $"{kvp.Key}={Uri.EscapeDataString(kvp.Value)}");
                path += '?' + String.Join("&", queryParamsAsStrings);
            }

            return path.TrimStart('/');
        }


        /// <summary>
        /// Sends a GET that accepts only JSON, throws on a non-success status, and deserializes the
        /// body into TResponse.
        /// </summary>
        public async Task<TResponse> GetAsync<TResponse>(string path, List<KeyValuePair<string, string>>? queryParams = null, PageRange? range = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var httpRequest = new HttpRequestMessage
            {
                RequestUri = new Uri(BaseAddress, BuildUrlPath(path, queryParams)),
                Method = HttpMethod.Get,
            };

            // Clearing first leaves application/json as the only Accept value.
            httpRequest.Headers.Accept.Clear();
            httpRequest.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            var response = await SendAsync(httpRequest, range, cancellationToken).ConfigureAwait(false);

            await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

            return JsonConvert.DeserializeObject<TResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false), SerialiserSettings);
        }


        /// <summary>
        /// Sends the caller's ready-made content as a POST and deserializes the JSON reply.
        /// </summary>
        public async Task<TResponse> PostAsync<TResponse>(string path, HttpContent requestContent, List<KeyValuePair<string, string>>? queryParams = null, PageRange? range = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var httpRequest = new HttpRequestMessage
            {
                RequestUri = new Uri(BaseAddress, BuildUrlPath(path, queryParams)),
                Method = HttpMethod.Post,
                Content = requestContent
            };

            httpRequest.Headers.Accept.Clear();
            httpRequest.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

            var response = await SendAsync(httpRequest, range, cancellationToken).ConfigureAwait(false);

            await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

            return JsonConvert.DeserializeObject<TResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false), SerialiserSettings);
        }

        /// <summary>
        /// Serializes the request as indented JSON and posts it. Only the status is checked; the
        /// reply body is not read.
        /// </summary>
        public async Task PostAsync<TRequest>(string path, TRequest request, List<KeyValuePair<string, string>>? queryParams = null, PageRange? range = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var stringContent = new StringContent(JsonConvert.SerializeObject(request, Formatting.Indented, SerialiserSettings), Encoding.UTF8, "application/json");

            var httpRequest = new HttpRequestMessage
            {
                RequestUri = new Uri(BaseAddress, BuildUrlPath(path, queryParams)),
                Method = HttpMethod.Post,
                Content = stringContent
            };

            httpRequest.Headers.Accept.Clear();
            httpRequest.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));


            var response = await SendAsync(httpRequest, range, cancellationToken).ConfigureAwait(false);

            await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);
        }


		/// <summary>
		/// Serializes the request, then passes the content to the HttpContent overload of
		/// PostAsync, which does the sending and reading.
		/// </summary>
		public Task<TResponse> PostAsync<TRequest, TResponse>(string path, TRequest request, List<KeyValuePair<string, string>>? queryParams = null, PageRange? range = null, CancellationToken cancellationToken = default(CancellationToken))
		{
			var stringContent = new StringContent(JsonConvert.SerializeObject(request, Formatting.Indented, SerialiserSettings), Encoding.UTF8, "application/json");

			return PostAsync<TResponse>(path, stringContent, queryParams, range, cancellationToken);
		}

		/// <summary>
		/// Unlike the other POST methods, it adds no Accept header and reads no response body.
		/// </summary>
		public async Task PostRawAsync(string path, HttpContent requestContent, List<KeyValuePair<string, string>>? queryParams = null, PageRange? range = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var httpRequest = new HttpRequestMessage
            {
                RequestUri = new Uri(BaseAddress, BuildUrlPath(path, queryParams)),
                Method = HttpMethod.Post,
                Content = requestContent
            };

            var response = await SendAsync(httpRequest, range, cancellationToken).ConfigureAwait(false);

            await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);
        }


        /// <summary>
        /// The PUT body is written without indentation, unlike the POST bodies above.
        /// </summary>
        public async Task PutAsync<TRequest>(string path, TRequest request, List<KeyValuePair<string, string>>? queryParams = null, PageRange? range = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // PUT serialises with the client's settings, so the custom date format and enum-as-name
            // converters are applied here as well.
            var stringContent = new StringContent(JsonConvert.SerializeObject(request, SerialiserSettings), Encoding.UTF8, "application/json");

            var httpRequest = new HttpRequestMessage
            {
                RequestUri = new Uri(BaseAddress, BuildUrlPath(path, queryParams)),
                Method = HttpMethod.Put,
                Content = stringContent
            };

            httpRequest.Headers.Accept.Clear();
            httpRequest.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));


            var response = await SendAsync(httpRequest, range, cancellationToken).ConfigureAwait(false);

            await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);
        }

        /// <summary>
        /// Same flow as the GET and POST methods that return a value, using the PUT method with the
        /// caller's content.
        /// </summary>
        public async Task<TResponse> PutAsync<TResponse>(string path, HttpContent requestContent, List<KeyValuePair<string, string>>? queryParams = null, PageRange? range = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var request = new HttpRequestMessage
            {
                RequestUri = new Uri(BaseAddress, BuildUrlPath(path, queryParams)),
                Method = HttpMethod.Put,
                Content = requestContent
            };

            request.Headers.Accept.Clear();
            request.Headers.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));


            var response = await SendAsync(request, range, cancellationToken).ConfigureAwait(false);

            await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

            return JsonConvert.DeserializeObject<TResponse>(await response.Content.ReadAsStringAsync().ConfigureAwait(false), SerialiserSettings);
        }

		/// <summary>
		/// Serializes the request, then passes the content to the HttpContent overload of PutAsync.
		/// </summary>
		public Task<TResponse> PutAsync<TRequest, TResponse>(string path, TRequest request, List<KeyValuePair<string, string>>? queryParams = null, PageRange? range = null, CancellationToken cancellationToken = default(CancellationToken))
		{
			var stringContent = new StringContent(JsonConvert.SerializeObject(request, SerialiserSettings), Encoding.UTF8, "application/json");

			return PutAsync<TResponse>(path, stringContent, queryParams, range, cancellationToken);
		}

		/// <summary>
		/// Sends a PUT with no body, no Accept header and no range, and checks only the status.
		/// </summary>
		protected async Task PutNoContentAsync(string path, List<KeyValuePair<string, string>>? queryParams = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            var request = new HttpRequestMessage
            {
                RequestUri = new Uri(BaseAddress, BuildUrlPath(path, queryParams)),
                Method = HttpMethod.Put
            };

            var response = await SendAsync(request, null, cancellationToken).ConfigureAwait(false);

            await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);
        }

        /// <summary>
        /// The status is checked before any bytes are copied, so a failed request writes nothing to
        /// targetStream.
        /// </summary>
        public async Task GetStreamAsync(string path, Stream targetStream, List<KeyValuePair<string, string>>? queryParams = null, PageRange? range = null, CancellationToken cancellationToken=default(CancellationToken))
        {
            var request = new HttpRequestMessage
            {
                RequestUri = new Uri(BaseAddress, BuildUrlPath(path, queryParams)),
                Method = HttpMethod.Get
            };

            var response = await SendAsync(request, range, cancellationToken).ConfigureAwait(false);

            await ThrowErrorIfNotSuccessful(response).ConfigureAwait(false);

            await response.Content.CopyToAsync(targetStream).ConfigureAwait(false);
        }


		/// <summary>
		/// Every request method in this class sends through here; PaginatedRequestHandler calls it
		/// directly too.
		/// </summary>
		public Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, PageRange? range = null, CancellationToken cancellationToken = default)
        {
			if (range is not null)
			{
				// The inclusive range is sent in items, not bytes. A range of 0 to 49 becomes the
				// header "Range: items=0-49".
				request.Headers.Range = new RangeHeaderValue(range.StartIndex, range.EndIndex) { Unit = "items" };
			}

			return _httpClient.SendAsync(request, cancellationToken);
        }


		/// <summary>
		/// The IsDisposed flag makes repeated calls do nothing. The HttpClient is disposed only on
		/// the explicit path, and because it was created with disposeHandler set to true, the
		/// handler chain is disposed with it.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (!IsDisposed)
			{
				if (disposing)
				{
					_httpClient.Dispose();
				}

				IsDisposed = true;
			}
		}


		/// <summary>
		/// The finalizer is not suppressed, and no finalizer is declared in this class.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
		}
	}
}
