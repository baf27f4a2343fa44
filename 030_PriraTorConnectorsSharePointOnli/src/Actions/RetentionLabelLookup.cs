/*
 * Supplies the retention labels available on a SharePoint site as lookup values. The site URL
 * comes from the lookup's own settings, and a connection is made through the shared Connector only
 * after that URL is known to be present. The client's label result is either turned into
 * name/value pairs or passed back as an Unexpected status with its error message. Exceptions are
 * caught and returned as failed results.
 */
using PriraTor.Connectors.SharePointOnline.Client;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.SharePointOnline.Actions;

internal class RetentionLabelLookup : ILookup
{
    /// <summary>
    /// Key of the only lookup setting; it may hold a site URL or a list item URL.
    /// </summary>
    private const string SiteUrl = "SiteUrl";

    private readonly Connector _connector;

    public RetentionLabelLookup(Connector connector) => _connector = connector;

    public bool SettingDefinitions(IContext context, ISettings browseSettings)
    {
        browseSettings.AddTextSetting(SiteUrl, "Site Url",
            "Url of the site to query for available retention labels. Also accepts a url of a list item but will restrict the query to the site the item belongs to");

        return true;
    }

    public Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connectionSettings,
        ClientAuthorisation clientAuthorisation, ISettings lookupSettings, CancellationToken cancellationToken)
    {
        try
        {
            // Checked before connecting, so a missing URL fails without opening a connection.
            var siteUrl = lookupSettings[SiteUrl].Value;
            if (string.IsNullOrEmpty(siteUrl))
            {
                context.Logger.LogWarning("Site URL is required to lookup available retention labels");
                return Task.FromResult(new LookupValuesResult(StatusCodes.Unexpected,
                    "Site URL is required to lookup available retention labels"));
            }

            var (status, client, errorMessage) =
                _connector.CreateConnection(context, connectionSettings, clientAuthorisation);
            if (status != StatusCodes.Succeeded)
                return Task.FromResult(new LookupValuesResult(status, errorMessage));

            // The client reports success or failure in the result object rather than by throwing;
            // on failure its ErrorMessage is passed on.
            var retentionLabelResult = client.GetAvailableRetentionLabels(siteUrl);
            if (retentionLabelResult.Succeeded)
            {
                var retentionLabelValues =
                    retentionLabelResult.Value.Select(ConvertRetentionLabel).ToArray();

                return Task.FromResult(new LookupValuesResult(StatusCodes.Succeeded, retentionLabelValues));
            }

            return Task.FromResult(new LookupValuesResult(StatusCodes.Unexpected,
                retentionLabelResult.ErrorMessage));
        }
        catch (ConnectionException ex)
        {
            return Task.FromResult(new LookupValuesResult(ex.StatusCode, ex.Message));
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, ex.ToString());
            return Task.FromResult(new LookupValuesResult(StatusCodes.Unexpected, ex.Message));
        }
    }

    /// <summary>
    /// The label's Value serves as both the shown name and the stored value.
    /// </summary>
    private LookupValue ConvertRetentionLabel(RetentionLabel retentionLabel) =>
        new() { Name = retentionLabel.Value, Value = retentionLabel.Value };
}
