/*
 * Outcome of a client call: a status, read-only success and cancellation flags, and an error
 * message.
 */
namespace AlraVia.ContentServer.Rest.Api.Clients
{
    public interface IClientResult
    {
        public ResultStatus Status { get; init; }

        public bool Success { get; }

        public bool Cancelled { get; }

        public string ErrorMessage { get; init; }
    }
}
