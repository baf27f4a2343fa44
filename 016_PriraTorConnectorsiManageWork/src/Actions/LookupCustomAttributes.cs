/*
 * Offers a lookup whose values are the entries of one numbered custom attribute, optionally
 * narrowed by a parent attribute alias. SettingDefinitions declares three text settings, and
 * LookupValuesAsync reads them back through LoadSettings, builds a client from the shared
 * Connector, queries the attributes and turns them into name/value pairs sorted by description.
 * Failures, API errors included, come back as a LookupValuesResult status rather than as an
 * exception.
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

internal class LookupCustomAttributes : ILookup
{
    /// <summary>
    /// Setting keys shared by SettingDefinitions and LoadSettings, so both sides must keep using
    /// the same strings.
    /// </summary>
    private const string CUSTOM_ATTRIBUTE_NUMBER = "CustomAttributeNumber";
    private const string PARENT_CUSTOM_ATTRIBUTE_NAME = "ParentCustomAttributeName";
    private const string MAX_RESULTS = "MaxResults";

    private readonly Connector _connector;

    public LookupCustomAttributes(Connector connector)
    {
        _connector = connector;
    }

    public bool SettingDefinitions(IContext context, ISettings lookup_settings)
    {
        // The hint says 1 to 30, but only the integer format is validated here, and
        // LookupValuesAsync rejects only values of zero or below.
        lookup_settings.AddTextSetting(
            CUSTOM_ATTRIBUTE_NUMBER,
            "Custom attribute number",
            "Specify the custom attribute, between 1 and 30, to lookup",
            TextBoxValidations.Integer, "1");

        lookup_settings.AddTextSetting(
            PARENT_CUSTOM_ATTRIBUTE_NAME,
            "Restrict view using parent attribute alias",
            "",
            TextBoxValidations.NoValidation, "");

        lookup_settings.AddTextSetting(
            MAX_RESULTS,
            "Max Results",
            "Specify the maximum number of results that search can return", TextBoxValidations.Integer, "200");

        return true;
    }

    private static LookupCustomAttributesSettings LoadSettings(
        ISettings action_settings)
    {
        // -1 is the fallback for the attribute number so that the <= 0 check in LookupValuesAsync
        // turns it into an error, while max results falls back to 200, matching its default text.
        return new()
        {
            CustomAttributeNumber = action_settings[CUSTOM_ATTRIBUTE_NUMBER].ValueAsInt32(-1),
            ParentCustomAttributeName = action_settings[PARENT_CUSTOM_ATTRIBUTE_NAME].Value,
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

            // The client is built before the attribute number is checked, so connection or
            // authorisation failures are reported first; MaxResults goes to the client, not to the
            // search call.
            var status_code = _connector.CreateClient(
                context,
                connection_settings,
                client_authorisation,
                out var client,
                out var message,
                settings.MaxResults);
            if (status_code != StatusCodes.OK)
                return new LookupValuesResult(status_code, message);

            if (settings.CustomAttributeNumber <= 0)
            {
                context.Logger.LogWarning("Custom attribute number is required to lookup custom attributes");
                return new LookupValuesResult(
                    StatusCodes.UNKNOWN_ERROR,
                    $"Custom attribute number is required to lookup custom attributes");
            }

            // The parent alias is passed exactly as read, with no empty check, unlike the document
            // class lookup.
            var result = await client.SearchCustomAttributesAsync(
                settings.CustomAttributeNumber,
                new(),
                settings.ParentCustomAttributeName,
                cancellation_token).ConfigureAwait(false);
            var document_classes = result.Data;

            // A null Data is treated as no matches and gives an OK result with no values; entries
            // are shown by Description and stored by Id.
            var lookup_values = (document_classes ?? [])
                .OrderBy(attribute => attribute.Description)
                .Select(attribute => new LookupValue()
                {
                    Name = attribute.Description,
                    Value = attribute.Id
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
            // This also catches cancellation, so a cancelled lookup returns UNKNOWN_ERROR with the
            // exception message instead of throwing.
            context.Logger.LogWarning(e, e.ToString());
            return new LookupValuesResult(StatusCodes.UNKNOWN_ERROR, e.Message);
        }
    }
}
