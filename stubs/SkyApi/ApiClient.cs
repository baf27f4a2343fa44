// Stands in for Blackbaud's SKY API client library (Blackbaud.SkyApi: HttpClientException and the
// shared request code of the API clients; not served by any registry). Bodies are JSON in snake
// case, as the SKY API writes them.
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.AspNetCore.WebUtilities;

namespace Blackbaud.SkyApi;

/// <summary>
/// A SKY API call that answered an error status.
/// </summary>
public class HttpClientException(int statusCode, string message) : Exception(message)
{
    public int StatusCode { get; } = statusCode;
}

/// <summary>
/// An error answer whose body was read as T.
/// </summary>
public class HttpClientException<T>(int statusCode, string message, T result) : HttpClientException(statusCode, message)
{
    public T Result { get; } = result;
}

/// <summary>
/// The body of a 400 answer.
/// </summary>
public class DomainErrorMessage
{
    public string Error { get; set; }

    public List<string> Details { get; set; }
}

/// <summary>
/// One page of a list: Count is the total across all pages.
/// </summary>
public class ApiCollectionOf<T>
{
    public int? Count { get; set; }

    public List<T> Value { get; set; } = new();
}

public abstract class ApiClient(HttpClient httpClient, string baseUrl)
{
    internal static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web)
    {
        PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower,
        DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
        Converters = { new JsonStringEnumConverter() },
    };

    protected Task<T> GetAsync<T>(string path, Dictionary<string, object> query, CancellationToken cancellationToken)
    {
        var values = (query ?? new()).Where(q => q.Value != null)
            .Select(q => KeyValuePair.Create(q.Key, q.Value is bool b ? (b ? "true" : "false") : Convert.ToString(q.Value, System.Globalization.CultureInfo.InvariantCulture)));
        return SendAsync<T>(new HttpRequestMessage(HttpMethod.Get, QueryHelpers.AddQueryString(baseUrl + path, values)), cancellationToken);
    }

    protected Task<T> PostAsync<T>(string path, HttpContent content, CancellationToken cancellationToken)
        => SendAsync<T>(new HttpRequestMessage(HttpMethod.Post, baseUrl + path) { Content = content }, cancellationToken);

    protected static HttpContent JsonBody(object body) => JsonContent.Create(body, body.GetType(), options: Json);

    private async Task<T> SendAsync<T>(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        using var response = await httpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
        var text = await response.Content.ReadAsStringAsync(cancellationToken).ConfigureAwait(false);
        var status = (int)response.StatusCode;
        if (response.IsSuccessStatusCode)
        {
            return JsonSerializer.Deserialize<T>(text, Json);
        }

        var message = $"The SKY API answered {status} ({response.ReasonPhrase}) to {request.Method} {request.RequestUri.AbsolutePath}: {text}";
        if (status == 400)
        {
            DomainErrorMessage error = null;
            try { error = JsonSerializer.Deserialize<DomainErrorMessage>(text, Json); } catch (JsonException) { }
            throw new HttpClientException<DomainErrorMessage>(status, message, error);
        }

        throw new HttpClientException(status, message);
    }
}
