// Stands in for the client part of Xero's .NET SDK (Xero.NetStandard.OAuth2.Client: Configuration,
// ApiClient, ApiResponse<T>, ApiException; not served by any registry). HTTP goes through RestSharp,
// bodies are JSON as the accounting API writes them (PascalCase, enums by name).
using System.Globalization;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using RestSharp;

namespace Xero.NetStandard.OAuth2.Client;

public delegate Exception ExceptionFactory(string methodName, IApiResponse response);

public class Configuration
{
    public string BasePath { get; set; } = "https://api.xero.com/api.xro/2.0";

    /// <summary>
    /// Turns an error status into an ApiException; an AccountingApi whose factory is null hands
    /// every answer back instead.
    /// </summary>
    public static readonly ExceptionFactory DefaultExceptionFactory = (name, response)
        => (int)response.StatusCode >= 400 || response.StatusCode == 0
            ? new ApiException((int)response.StatusCode, $"Error calling {name}: {response.Content}", response.Content)
            : null;
}

public interface IApiResponse
{
    HttpStatusCode StatusCode { get; }

    IDictionary<string, IList<string>> Headers { get; }

    string Content { get; }
}

public class ApiResponse<T>(HttpStatusCode statusCode, IDictionary<string, IList<string>> headers, T data, string content) : IApiResponse
{
    public HttpStatusCode StatusCode { get; } = statusCode;

    public IDictionary<string, IList<string>> Headers { get; } = headers;

    public T Data { get; } = data;

    public string Content { get; } = content;
}

public class ApiException(int errorCode, string message, object errorContent = null, int? retryAfter = null, string limitType = null) : Exception(message)
{
    public int ErrorCode { get; } = errorCode;

    public object ErrorContent { get; } = errorContent;

    public int? RetryAfter { get; } = retryAfter;

    public string LimitType { get; } = limitType;
}

public class ApiClient
{
    internal static readonly JsonSerializerSettings Json = new()
    {
        NullValueHandling = NullValueHandling.Ignore,
        Converters = { new StringEnumConverter() },
        Culture = CultureInfo.InvariantCulture,
    };

    /// <summary>
    /// Called with every request before it is sent.
    /// </summary>
    protected virtual void InterceptRequest(RestRequest request)
    {
    }

    internal async Task<ApiResponse<T>> ExecuteAsync<T>(RestRequest request, Configuration configuration)
    {
        InterceptRequest(request);
        using var client = new RestClient(new RestClientOptions(configuration.BasePath));
        var response = await client.ExecuteAsync(request).ConfigureAwait(false);

        var headers = new Dictionary<string, IList<string>>(StringComparer.OrdinalIgnoreCase);
        foreach (var header in (response.Headers ?? []).Concat(response.ContentHeaders ?? []))
        {
            if (!headers.TryGetValue(header.Name!, out var values))
            {
                headers[header.Name!] = values = new List<string>();
            }

            values.Add(header.Value);
        }

        var data = response.IsSuccessful && !string.IsNullOrEmpty(response.Content) ? JsonConvert.DeserializeObject<T>(response.Content, Json) : default;
        return new ApiResponse<T>(response.StatusCode, headers, data, response.Content ?? response.ErrorMessage);
    }
}
