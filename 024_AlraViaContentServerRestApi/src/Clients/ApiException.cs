/*
 * An exception that carries the HTTP status code, the reason phrase and the error text of a failed
 * server response.
 */
namespace AlraVia.ContentServer.Rest.Api.Clients;

public class ApiException : Exception
{
    public System.Net.HttpStatusCode StatusCode { get; }
    public string? ReasonPhrase { get; }
    public string? Error { get; }

    public ApiException(System.Net.HttpStatusCode status_code, string? reason_phrase, string? error)
    {
        this.StatusCode = status_code;
        this.ReasonPhrase = reason_phrase;
        this.Error = error;
    }

    /// <summary>
    /// The status is printed as its number, so NotFound appears as 404.
    /// </summary>
    public override string Message => $"Server returned HTTP status {((int)this.StatusCode).ToString()}. ReasonPhrase = {this.ReasonPhrase}. Error = {this.Error}.";
}
