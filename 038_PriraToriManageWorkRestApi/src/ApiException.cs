using System.Net;
using System.Text.Json;

namespace PriraTor.iManageWork.RestApi;

/// <summary>
/// A request the server answered with an error status.
/// </summary>
public class ApiException : Exception
{
    public ApiException(HttpStatusCode status_code, string message, IReadOnlyList<string> additional_messages)
        : base(message)
    {
        StatusCode = status_code;
        AdditionalMessages = additional_messages;
    }

    public HttpStatusCode StatusCode { get; }

    public IReadOnlyList<string> AdditionalMessages { get; }

    /// <summary>
    /// Reads the server's error body ({"error":{"message":..,"details":[..]}}); a body in another
    /// form keeps the status text as the message.
    /// </summary>
    internal static ApiException FromResponse(HttpStatusCode status_code, string reason, string body)
    {
        var message = $"{(int)status_code} {reason}";
        var details = new List<string>();
        try
        {
            using var document = JsonDocument.Parse(body);
            if (document.RootElement.TryGetProperty("error", out var error))
            {
                if (error.TryGetProperty("message", out var text))
                    message = text.GetString();
                if (error.TryGetProperty("details", out var list))
                    details.AddRange(list.EnumerateArray().Select(x => x.GetString()));
            }
        }
        catch (JsonException)
        {
        }

        return new ApiException(status_code, message, details);
    }
}
