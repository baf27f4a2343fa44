using System.Net;
using System.Net.Http.Headers;
using System.Text;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using PriraTor.TalviTra.WebApi.MessageHandlers;

namespace PriraTor.TalviTra.WebApi
{
    /// <summary>
    /// Gives the access token sent with each request.
    /// </summary>
    public interface IAuthenticationHandler
    {
        /// <summary>
        /// Whether a token the API refused may be dropped and a new one fetched.
        /// </summary>
        bool CanBeInvalidated { get; }

        Task<string> GetAccessTokenAsync(CancellationToken cancellationToken);

        Task InvalidateAsync(CancellationToken cancellationToken);
    }

    /// <summary>
    /// Makes the API's clients, all sending to one base address with one authentication handler.
    /// </summary>
    public class AuthorityClientFactory
    {
        private readonly ILogger _logger;
        private readonly IAuthenticationHandler _authenticationHandler;

        public AuthorityClientFactory(ILogger logger, Uri baseAddress, IAuthenticationHandler authenticationHandler)
        {
            _logger = logger;
            BaseAddress = baseAddress;
            _authenticationHandler = authenticationHandler;
        }

        public Uri BaseAddress { get; }

        public T Create<T>() where T : AuthorityClient
        {
            var handler = new AuthenticationMessageHandler(_authenticationHandler)
            {
                InnerHandler = new LoggingMessageHandler(_logger) { InnerHandler = new HttpClientHandler() }
            };

            // Request paths are relative, so the base address must end in a slash to keep its last segment.
            var httpClient = new HttpClient(handler) { BaseAddress = new Uri(BaseAddress.AbsoluteUri.TrimEnd('/') + "/") };
            return (T)Activator.CreateInstance(typeof(T), httpClient)!;
        }
    }

    /// <summary>
    /// Base of the API's clients: sends JSON requests and reads the JSON answers; any status other
    /// than 200 throws a SwaggerException carrying the answer.
    /// </summary>
    public abstract class AuthorityClient : IDisposable
    {
        private static readonly JsonSerializerSettings SerializerSettings = new() { NullValueHandling = NullValueHandling.Ignore };

        protected AuthorityClient(HttpClient httpClient)
        {
            HttpClient = httpClient;
        }

        protected HttpClient HttpClient { get; }

        /// <summary>
        /// A GET with the OData query options that are set.
        /// </summary>
        protected Task<T> QueryAsync<T>(string path, string filter, string orderBy, int? top, int? skip, CancellationToken cancellationToken)
        {
            var options = new List<string>();
            if (!string.IsNullOrEmpty(filter)) options.Add("$filter=" + Uri.EscapeDataString(filter));
            if (!string.IsNullOrEmpty(orderBy)) options.Add("$orderby=" + Uri.EscapeDataString(orderBy));
            if (top != null) options.Add("$top=" + top);
            if (skip != null) options.Add("$skip=" + skip);
            var query = options.Count == 0 ? string.Empty : "?" + string.Join("&", options);
            return SendAsync<T>(new HttpRequestMessage(HttpMethod.Get, path + query), cancellationToken);
        }

        protected Task<T> PostAsync<T>(string path, object body, CancellationToken cancellationToken)
        {
            var content = new StringContent(JsonConvert.SerializeObject(body, SerializerSettings), Encoding.UTF8, "application/json");
            return SendAsync<T>(new HttpRequestMessage(HttpMethod.Post, path) { Content = content }, cancellationToken);
        }

        protected async Task<T> SendAsync<T>(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            using (request)
            using (var response = await HttpClient.SendAsync(request, cancellationToken).ConfigureAwait(false))
            {
                var text = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
                var status = (int)response.StatusCode;
                if (response.StatusCode != HttpStatusCode.OK)
                {
                    throw new SwaggerException($"The HTTP status code of the response was not expected ({status}).", status, text, null);
                }

                try
                {
                    return JsonConvert.DeserializeObject<T>(text, SerializerSettings);
                }
                catch (JsonException exception)
                {
                    throw new SwaggerException("Could not deserialize the response body.", status, text, exception);
                }
            }
        }

        public void Dispose() => HttpClient.Dispose();
    }

    /// <summary>
    /// Queries any OData endpoint of the API, giving its records as JSON objects.
    /// </summary>
    public class ODataQueryClient : AuthorityClient
    {
        public ODataQueryClient(HttpClient httpClient) : base(httpClient)
        {
        }

        public Task<ApiResponseListOfJObject> QueryAsync(string path, ODataQueryOptions options, CancellationToken cancellationToken = default)
            => QueryAsync<ApiResponseListOfJObject>(path, options.Filter, options.OrderBy, options.Top, options.Skip, cancellationToken);
    }

    public class ODataQueryOptions
    {
        public string Filter { get; set; }

        public string OrderBy { get; set; }

        public int? Top { get; set; }

        public int? Skip { get; set; }
    }

    /// <summary>
    /// The API's answer envelope: the result, the counts, a status (0 when it succeeded) and errors.
    /// </summary>
    public class ApiResponse<TResult, TStatus> where TStatus : struct, Enum
    {
        [JsonProperty("result")]
        public TResult Result { get; set; }

        [JsonProperty("resultCount")]
        public int? ResultCount { get; set; }

        [JsonProperty("totalCount")]
        public int? TotalCount { get; set; }

        [JsonProperty("status")]
        public TStatus? Status { get; set; }

        [JsonProperty("errors")]
        public List<string> Errors { get; set; }
    }

    public class ApiResponseListOfJObject : ApiResponse<List<Newtonsoft.Json.Linq.JObject>, ApiResponseListOfJObjectStatus>
    {
    }

    public enum ApiResponseListOfJObjectStatus { Success = 0, Error = 1 }

    /// <summary>
    /// The API answered with an unexpected HTTP status, or with a body that could not be read.
    /// </summary>
    public class SwaggerException : Exception
    {
        public SwaggerException(string message, int statusCode, string response, Exception innerException)
            : base(message, innerException)
        {
            StatusCode = statusCode;
            Response = response;
        }

        public int StatusCode { get; }

        public string Response { get; }
    }

    /// <summary>
    /// A file sent as multipart form data.
    /// </summary>
    public class FileParameter
    {
        public FileParameter(Stream data, string fileName, string contentType)
        {
            Data = data;
            FileName = fileName;
            ContentType = contentType;
        }

        public Stream Data { get; }

        public string FileName { get; }

        public string ContentType { get; }
    }

    /// <summary>
    /// Adds the bearer token to each request; when the API refuses it and the handler allows,
    /// fetches a new token and sends once more.
    /// </summary>
    internal sealed class AuthenticationMessageHandler : DelegatingHandler
    {
        private readonly IAuthenticationHandler _authenticationHandler;

        public AuthenticationMessageHandler(IAuthenticationHandler authenticationHandler)
        {
            _authenticationHandler = authenticationHandler;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            await AuthoriseAsync(request, cancellationToken).ConfigureAwait(false);
            var response = await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
            if (response.StatusCode != HttpStatusCode.Unauthorized || !_authenticationHandler.CanBeInvalidated)
            {
                return response;
            }

            response.Dispose();
            await _authenticationHandler.InvalidateAsync(cancellationToken).ConfigureAwait(false);
            await AuthoriseAsync(request, cancellationToken).ConfigureAwait(false);
            return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
        }

        private async Task AuthoriseAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var token = await _authenticationHandler.GetAccessTokenAsync(cancellationToken).ConfigureAwait(false);
            request.Headers.Authorization = string.IsNullOrEmpty(token) ? null : new AuthenticationHeaderValue("Bearer", token);
        }
    }
}
