using PriraTor.WebApps.Connectors.Sdk;
using AlraVia.ContentServer.Rest.Api.Clients;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest;

internal static class ResultStatusConverter
{
    /// <summary>
    /// Maps only Success and Unauthorised (as Invalid) directly; every other client status becomes Exception.
    /// </summary>
    public static StatusCodes ToStatusCode(ResultStatus input)
    {
        switch (input)
        {
            case ResultStatus.Success:
                return StatusCodes.Success;

            case ResultStatus.Unauthorised:
                return StatusCodes.Invalid;

            default:
                return StatusCodes.Exception;
        }
    }
}
