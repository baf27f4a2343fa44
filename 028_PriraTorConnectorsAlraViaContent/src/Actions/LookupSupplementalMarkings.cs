/*
 * Lists the supplemental markings assigned to the signed-in user as lookup entries. A content
 * server client finds the current user's id, and a records management client built from the same
 * connection settings then requests that user's markings. The two requests must run in that order,
 * since the second needs the id from the first. A failed client or request returns its own status,
 * and any exception is logged and returned as an Error result.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Extensions;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;
using AlraVia.ContentServer.Rest.Api.Models.Ecm;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Actions
{
    internal class LookupSupplementalMarkings : ILookup
    {
        private readonly Connector _connector;

        public LookupSupplementalMarkings(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        /// <summary>
        /// No lookup settings are declared, because the markings depend only on the connection and
        /// the current user.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
        {
            return true;
        }

        public async Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings lookupSettings, CancellationToken cancellationToken)
        {
            try
            {
                var (ar1, cs) = _connector.CreateContentServerClient(context.Logger, connectionSettings);
                if (ar1.Status != StatusCodes.Success)
                    return ar1.AsType<LookupValuesResult>();

                // The records management client is checked before any request, so a bad
                // configuration never reaches the user info call.
                var (ar2, rm) = _connector.CreateRecordsManagementClient(context.Logger, connectionSettings);
                if (ar2.Status != StatusCodes.Success)
                    return ar2.AsType<LookupValuesResult>();

                context.Logger.LogInformation($"Getting current user info");
                var userInfoResult = await cs
                    .GetCurrentUserInfoAsync(cancellation_token: cancellationToken)
                    .ConfigureAwait(false);

                if (!userInfoResult.Success)
                    return userInfoResult.ToActionResult<LookupValuesResult>();

                // The user is always the one the connection authenticates as.
                var userId = userInfoResult.Value.Data.Id;

                context.Logger.LogInformation($"Getting user supplemental markings: UserId={userId}");
                var supplementalMarkingsResult = await rm
                    .SupplementalmarkingsGET2Async(userId, cancellationToken)
                    .ConfigureAwait(false);

                if (!supplementalMarkingsResult.Success)
                    return supplementalMarkingsResult.ToActionResult<LookupValuesResult>();

                // Markings are mapped one to one and keep the response's order.
                var values = supplementalMarkingsResult.Value.Results.Data
                    .Select(ConvertSupplementalMarkingToLookupValue)
                    .ToList();

                return new LookupValuesResult(StatusCodes.Success, values);
            }
            catch (Exception ex)
            {
                // The full exception text is logged, but only its message is returned in the Error
                // result.
                context.Logger.LogWarning(ex, ex.ToString());
                return new LookupValuesResult(StatusCodes.Error, ex.Message);
            }
        }

        private static LookupValue ConvertSupplementalMarkingToLookupValue(SupplementalMarking supplementalMarking)
        {
            // Desc is the text shown, while the SupplementalMarking1 value is the one the lookup
            // stores.
            return new LookupValue { Name = supplementalMarking.Desc, Value = supplementalMarking.SupplementalMarking1 };
        }
    }
}
