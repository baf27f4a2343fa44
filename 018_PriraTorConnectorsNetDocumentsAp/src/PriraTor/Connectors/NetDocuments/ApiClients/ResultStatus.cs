/*
 * Names five result outcomes: success, cancellation, error, unauthorised and not found.
 */
namespace PriraTor.Connectors.NetDocuments.ApiClients
{
    public enum ResultStatus { Success, Cancelled, Error, Unauthorised, NotFound }
}
