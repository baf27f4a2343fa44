/*
 * Calls connectors over HTTP in the in-process program. ConnectorsFactory hands out a ConnectorApi
 * bound to one connector id, and each call builds a route under api/integrations/connectors/{id}
 * and returns an Answer with the status code and the parsed JSON. ConnectionSettings and
 * Authorisation are set once on the ConnectorApi and read into every posted body, so a test sets
 * them before PostAsync, RunAsync or UploadAsync; GetAsync sends no body.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.AspNetCore.Mvc.Testing;

namespace BackEnd.Tests.Connectors;

/// <summary>
/// The program in-process, with its connector runtime, and the remote systems' stand-in on a
/// loopback port.
/// </summary>
public class ConnectorsFactory : ProgramFactory
{
    /// <summary>
    /// Each call creates a new client, so separate ConnectorApi instances share no settings.
    /// </summary>
    public ConnectorApi Api(string connectorId) => new(CreateClient(), connectorId);
}

/// <summary>
/// Calls one connector through the program's routes under api/integrations.
/// </summary>
public class ConnectorApi(HttpClient client, string connectorId)
{
    public HttpClient Client { get; } = client;

    /// <summary>
    /// Read each time a body is built, so changing it between calls affects only later calls.
    /// </summary>
    public object ConnectionSettings { get; set; }

    public object Authorisation { get; set; }

    public Task<Answer> GetAsync(string path) => SendAsync(HttpMethod.Get, $"api/integrations/connectors/{connectorId}/{path}", null);

    /// <summary>
    /// A connector-level call (check, authorisation) with the connection settings.
    /// </summary>
    public Task<Answer> PostAsync(string path)
        => SendAsync(HttpMethod.Post, $"api/integrations/connectors/{connectorId}/{path}", JsonContent.Create(Body(null, null)));

    /// <summary>
    /// The route carries the action type, key and operation; the body adds action settings and
    /// arguments beside the connection settings.
    /// </summary>
    public Task<Answer> RunAsync(string type, string key, string operation, object actionSettings = null, object arguments = null)
        => SendAsync(HttpMethod.Post, $"api/integrations/connectors/{connectorId}/actions/{type}/{key}/{operation}", JsonContent.Create(Body(actionSettings, arguments)));

    public Task<Answer> UploadAsync(string key, byte[] file, string fileName, object fieldSet = null, object actionSettings = null)
    {
        // The JSON envelope goes in a form field named request, with arguments holding only
        // fieldSet; the bytes go in a file field under the given file name.
        var form = new MultipartFormDataContent
        {
            { new StringContent(JsonSerializer.Serialize(Body(actionSettings, new { fieldSet }))), "request" },
            { new ByteArrayContent(file) { Headers = { ContentType = new MediaTypeHeaderValue("application/octet-stream") } }, "file", fileName }
        };
        return SendAsync(HttpMethod.Post, $"api/integrations/connectors/{connectorId}/actions/upload/{key}/upload", form);
    }

    /// <summary>
    /// Unset members are still written, as null, by the default serializer settings.
    /// </summary>
    private object Body(object actionSettings, object arguments)
        => new { connectionSettings = ConnectionSettings, authorisation = Authorisation, actionSettings, arguments };

    private async Task<Answer> SendAsync(HttpMethod method, string path, HttpContent content)
    {
        // The response is disposed once its text is read.
        using var response = await Client.SendAsync(new HttpRequestMessage(method, path) { Content = content });
        var text = await response.Content.ReadAsStringAsync();
        // An empty body gives a default JsonElement; Clone gives an element that does not depend
        // on the JsonDocument's lifetime.
        return new Answer(response.StatusCode, text.Length == 0 ? default : JsonDocument.Parse(text).RootElement.Clone());
    }
}

/// <summary>
/// Status, Errors and the indexer throw when the property is missing or Json is default from an
/// empty body; ToString prints the numeric code with the raw JSON for assertion messages.
/// </summary>
public record Answer(HttpStatusCode Code, JsonElement Json)
{
    public string Status => Json.GetProperty("status").GetString();

    public IEnumerable<string> Errors => Json.GetProperty("errors").EnumerateArray().Select(e => e.GetString());

    public IEnumerable<JsonElement> this[string property] => Json.GetProperty(property).EnumerateArray();

    public override string ToString() => $"{(int)Code} {Json}";
}
