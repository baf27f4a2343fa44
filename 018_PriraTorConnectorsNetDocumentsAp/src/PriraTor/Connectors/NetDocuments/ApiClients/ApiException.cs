using System;
using System.Net;

namespace PriraTor.Connectors.NetDocuments.ApiClients;

/// <summary>
/// Raised for any non-success HTTP response; carries the status, reason phrase and any string
/// "error" field parsed from the JSON body.
/// </summary>
public class ApiException : Exception
{
    /// <summary>
    /// The HTTP response from the server.
    /// </summary>
    public HttpStatusCode StatusCode { get; }

    /// <summary>
    /// The description of the HTTP response from the server.
    /// </summary>
    public string ReasonPhrase { get; }

    /// <summary>
    /// The error message as returned by the API.
    /// </summary>
    public string? ApiErrorMessage { get; }

    /// <summary>
    /// Initialises a new instance of the <see cref="ApiException"/> class.
    /// </summary>
    /// <param name="status_code">The HTTP response from the server.</param>
    /// <param name="reason_phrase">The description of the HTTP response from the server.</param>
    /// <param name="api_error_message">The error message as returned by the API.</param>
    public ApiException(HttpStatusCode status_code, string reason_phrase, string? api_error_message = null)
    {
        StatusCode = status_code;
        ReasonPhrase = reason_phrase;
        ApiErrorMessage = api_error_message;
    }

    /// <summary>
    /// A summarised version of the exception details.
    /// </summary>
    public override string Message
    {
        // ApiErrorMessage is interpolated as empty text when the body had no string "error" field,
        // so the message still ends with "API Error = ".
        get => $"Server returned HTTP status {(int)StatusCode}. HTTP Error = {ReasonPhrase}. API Error = {ApiErrorMessage}";
    }
}
