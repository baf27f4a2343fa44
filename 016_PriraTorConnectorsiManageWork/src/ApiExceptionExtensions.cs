using PriraTor.iManageWork.RestApi;
using System.Net;

namespace PriraTor.Connectors.iManageWork
{
    internal static class ApiExceptionExtensions
    {
        /// <summary>
        /// Gets the service status code from the HttpStatusCode of the ApiException
        /// </summary>
        /// <param name="ex">The ApiException to map from</param>
        /// <returns>A StatusCode that represents the expression</returns>
        public static global::PriraTor.WebApps.Connectors.Sdk.StatusCodes GetServiceStatusCode(this ApiException ex)
        {
            // Only these four HTTP statuses get their own service code; every other status,
            // success codes included, becomes ActionError.
            switch (ex.StatusCode)
            {
                case HttpStatusCode.Forbidden:
                    return global::PriraTor.WebApps.Connectors.Sdk.StatusCodes.Forbidden;

                case HttpStatusCode.Unauthorized:
                    return global::PriraTor.WebApps.Connectors.Sdk.StatusCodes.Unauthorised;

                case HttpStatusCode.ServiceUnavailable:
                    return global::PriraTor.WebApps.Connectors.Sdk.StatusCodes.ServerNotAvailable;

                case HttpStatusCode.NotFound:
                    return global::PriraTor.WebApps.Connectors.Sdk.StatusCodes.NotFound;

                default:
                    return global::PriraTor.WebApps.Connectors.Sdk.StatusCodes.ActionError;
            }
        }
    }
}
