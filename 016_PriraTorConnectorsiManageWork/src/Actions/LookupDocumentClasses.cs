/*
 * Offers a lookup of document classes, optionally restricted to those under a named parent class.
 * SettingDefinitions declares the parent name and the result limit, and LookupValuesAsync reads
 * them back via LoadSettings, creates a client through the shared Connector, runs the class search
 * and returns the classes as name/value pairs ordered by description. Errors come back as
 * LookupValuesResult statuses, not as thrown exceptions.
 */
using PriraTor.iManageWork.RestApi;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.iManageWork.Actions;

internal class LookupDocumentClasses : ILookup
{
    private const string PARENT_DOCUMENT_CLASS_NAME = "ParentDocumentClassName";
    private const string MAX_RESULTS = "MaxResults";

    private readonly Connector _connector;

    public LookupDocumentClasses(Connector connector)
    {
        _connector = connector;
    }

    public bool SettingDefinitions(IContext context, ISettings lookup_settings)
    {
        lookup_settings.AddTextSetting(
            PARENT_DOCUMENT_CLASS_NAME,
            "Parent document class name",
            "",
            TextBoxValidations.NoValidation,"");

        // The default text 200 matches the fallback that LoadSettings passes to ValueAsInt32.
        lookup_settings.AddTextSetting(
            MAX_RESULTS,
            "Max Results",
            "Specify the maximum number of results that search can return", TextBoxValidations.Integer, "200");

        return true;
    }

    private static LookupDocumentClassesSettings LoadSettings(
        ISettings action_settings)
    {
        return new()
        {
            ParentDocumentClassName = action_settings[PARENT_DOCUMENT_CLASS_NAME].Value,
            MaxResults = action_settings[MAX_RESULTS].ValueAsInt32(200)
        };
    }

    public async Task<LookupValuesResult> LookupValuesAsync(
        IContext context,
        ISettings connection_settings,
        ClientAuthorisation client_authorisation,
        ISettings lookup_settings,
        CancellationToken cancellation_token)
    {
        try
        {
            var settings = LoadSettings(lookup_settings);

            // MaxResults is applied when the client is created, so it limits results through the
            // client rather than through the arguments of SearchClassesAsync.
            var status_code = _connector.CreateClient(
                context,
                connection_settings,
                client_authorisation,
                out var client,
                out var message,
                settings.MaxResults);
            if (status_code != StatusCodes.OK)
                return new LookupValuesResult(status_code, message);

            // Both branches call the same search; the split only means a null parent name is sent
            // as an empty string, so null becomes "" while a value such as "Letters" passes
            // through unchanged.
            var result = await (string.IsNullOrEmpty(settings.ParentDocumentClassName)
                ? client.SearchClassesAsync(new(), "", cancellation_token)
                : client.SearchClassesAsync(new(), settings.ParentDocumentClassName, cancellation_token))
                .ConfigureAwait(false);
            var document_classes = result.Data;

            // Missing Data yields an OK result with an empty list; each class is listed by
            // Description with its Id as the stored value.
            var lookup_values = (document_classes ?? [])
                .OrderBy(document_class => document_class.Description)
                .Select(document_class => new LookupValue()
                {
                    Name = document_class.Description,
                    Value = document_class.Id
                });

            return new LookupValuesResult(
                StatusCodes.OK,
                lookup_values);
        }
        catch (ApiException api_exception)
        {
            context.Logger.LogWarning(api_exception, api_exception.ToString());
            return new LookupValuesResult(api_exception.GetServiceStatusCode(), api_exception.Message);
        }
        catch (Exception e)
        {
            // Cancellation lands here too and is returned as UNKNOWN_ERROR rather than rethrown.
            context.Logger.LogWarning(e, e.ToString());
            return new LookupValuesResult(StatusCodes.UNKNOWN_ERROR, e.Message);
        }
    }
}
