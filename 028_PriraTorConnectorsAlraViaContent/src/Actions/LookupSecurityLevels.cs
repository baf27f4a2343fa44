/*
 * Lists the security clearance levels of the signed-in user as lookup entries. Two clients are
 * built from the same connection settings: the content server client supplies the current user's
 * id, and the records management client uses that id to fetch the levels. The user info call must
 * finish first because its id is needed for the second call. Any failed step returns its status as
 * the result, and exceptions become an Error result.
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
    internal class LookupSecurityLevels : ILookup
    {
        private readonly Connector _connector;

        public LookupSecurityLevels(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        /// <summary>
        /// No lookup settings are declared, because the list depends only on the connection and the
        /// current user.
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

                // Both clients are created before any request, so if either cannot be built, no
                // call is made.
                var (ar2, rm) = _connector.CreateRecordsManagementClient(context.Logger, connectionSettings);
                if (ar2.Status != StatusCodes.Success)
                    return ar2.AsType<LookupValuesResult>();

                context.Logger.LogInformation($"Getting current user info");
                var userInfoResult = await cs
                    .GetCurrentUserInfoAsync(cancellation_token: cancellationToken)
                    .ConfigureAwait(false);

                if (!userInfoResult.Success)
                    return userInfoResult.ToActionResult<LookupValuesResult>();

                // The id of the authenticated user, not one from settings, chooses whose levels
                // are listed.
                var userId = userInfoResult.Value.Data.Id;

                context.Logger.LogInformation($"Getting user security levels: UserId={userId}");
                var securityLevelsResult = await rm
                    .SecurityclearancelevelGET2Async(userId, cancellationToken)
                    .ConfigureAwait(false);

                if (!securityLevelsResult.Success)
                    return securityLevelsResult.ToActionResult<LookupValuesResult>();

                // Each level in the response becomes one entry, in the order returned.
                var values = securityLevelsResult.Value.Results.Data
                    .Select(ConvertSecurityLevelToLookupValue)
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

        private static LookupValue ConvertSecurityLevelToLookupValue(ClearanceLevel securityLevel)
        {
            // The level's name is shown to the user, while its numeric level, converted with
            // ToString, is the stored value.
            return new LookupValue { Name = securityLevel.Name, Value = securityLevel.SecurityLevel.ToString() };
        }
    }
}
