using System.Net;

namespace GarmeNix.Api;

/// <summary>
/// Exception thrown when a successful response of the API returns an error.
/// </summary>
/// <param name="statusCode">The API http status code.</param>
/// <param name="reasonPhrase">The API reason phrase.</param>
/// <param name="error">The API error object.</param>
public class ApiException(HttpStatusCode statusCode, string reasonPhrase, Models.Error? error = null) : Exception
{
    /// <summary>
    /// The api http response status code.
    /// </summary>
    public HttpStatusCode StatusCode { get; } = statusCode;

    /// <summary>
    /// The api http reason phrase
    /// </summary>
    public string ReasonPhrase { get; } = reasonPhrase;

    /// <summary>
    /// The api error object.
    /// </summary>
    public Models.Error? Error { get; } = error;

    /// <summary>
    /// The server's error code and message are preferred when present. Otherwise the message falls
    /// back to the numeric status, for example "Server returned HTTP status 404. Error = Not
    /// Found."
    /// </summary>
    public override string Message => Error is not null
        ? $"[{Error.Code}] {Error.Message}"
        : $"Server returned HTTP status {(int)StatusCode}. Error = {ReasonPhrase}.";
}
