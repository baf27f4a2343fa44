/*
 * Outcome categories for a client call: success, cancellation, general error, or authorisation
 * failure.
 */
namespace AlraVia.ContentServer.Rest.Api.Clients
{
    public enum ResultStatus
    {
        Success,
        Cancelled,
        Error,
        Unauthorised
    }
}
