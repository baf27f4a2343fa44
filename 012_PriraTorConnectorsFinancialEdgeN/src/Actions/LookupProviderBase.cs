/*
 * Runs the lookup flow shared by the entity lookups. It declares display-format, output-format and
 * max-results settings, then asks the subclass for entities through LookupItemsAsync. Each entity
 * becomes a lookup value by filling {Property} placeholders in the two format strings from its
 * properties, and the values are sorted by display text. Subclasses supply only the default
 * formats and the item fetch. HTTP 401 and 403 errors from the client map to credential statuses,
 * and every other exception maps to GeneralError, so callers always receive a result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.FinancialEdgeNxt.Shared;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Extensions;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.FinancialEdgeNxt.Actions;

internal abstract class LookupProviderBase<TEntity>(Connector connector) : ILookup
{
    protected Connector Connector { get; } = connector;

    protected abstract string DefaultDisplayValueFormat { get; }
    protected abstract string DefaultOutputValueFormat { get; }

    const string DisplayValueFormat = "DisplayValueFormat";
    const string OutputValueFormat = "OutputValueFormat";
    const string MaxResults = "MaxResults";

    /// <summary>
    /// Virtual so subclasses can add settings; the format defaults come from the subclass
    /// properties and max results defaults to "200".
    /// </summary>
    public virtual bool SettingDefinitions(IContext context, ISettings lookupSettings)
    {
        lookupSettings.AddTextSetting(DisplayValueFormat, "Display Value Format", "Specify the format to use for the display value returned from the selected item (ie. \"" + DefaultDisplayValueFormat + "\")", TextBoxValidations.None, DefaultDisplayValueFormat);
        lookupSettings.AddTextSetting(OutputValueFormat, "Output Value Format", "Specify the format to use for the output value returned from the selected item (ie. \"" + DefaultOutputValueFormat + "\")", TextBoxValidations.None, DefaultOutputValueFormat);
        lookupSettings.AddTextSetting(MaxResults, "Max Results", "Specify the maximum number of results that the lookup can return", TextBoxValidations.PositiveIntegersOnly, "200");

        return true;
    }

    public async Task<LookupValuesResult> LookupValuesAsync(
        IContext context, 
        ISettings connectionSettings,
        ClientAuthorisation? clientAuthorisation, 
        ISettings lookupSettings, 
        CancellationToken cancellationToken)
    {
        try
        {
            var displayFormat = lookupSettings[DisplayValueFormat].Value;
            var outputFormat = lookupSettings[OutputValueFormat].Value;
            // 200 is the fallback passed to ValueAsInt32, matching the default declared in
            // SettingDefinitions; the value is only forwarded to the subclass.
            var maxResults = lookupSettings[MaxResults].ValueAsInt32(200);

            context.Logger.LogInformation("Looking up " + typeof(TEntity).Name + " items");
            // A null result from the subclass becomes an empty array, so the count and projection
            // below see an empty sequence and the lookup returns an empty Success list.
            var items = await LookupItemsAsync(
                context, 
                connectionSettings, 
                clientAuthorisation, 
                lookupSettings, 
                maxResults, 
                cancellationToken).ConfigureAwait(false) ?? Array.Empty<TEntity>();

            context.Logger.LogInformation($"Lookup returned {items.Count()} result(s)");

            // Both strings are built per item from their own format, then ordered by the display
            // Name with the default string comparison; for example, with "{Name}" the items come
            // out alphabetically whatever order the fetch returned.
            var lookupValues = items
                .Select(item => new LookupValue
                {
                    Name = ReplaceValueFormatPlaceholders(context.Logger, displayFormat, item),
                    Value = ReplaceValueFormatPlaceholders(context.Logger, outputFormat, item)
                })
                .OrderBy(lookupValue => lookupValue.Name)
                .ToList();

            return new LookupValuesResult(StatusCodes.Success, lookupValues);
        }
        catch (Blackbaud.SkyApi.HttpClientException hce) when (hce.StatusCode == 401)
        {
            context.Logger.LogWarning(hce, hce.ToString());
            return new LookupValuesResult(StatusCodes.CredentialsError, "LookupValuesAsync Ex: " + hce.Message);
        }
        catch (Blackbaud.SkyApi.HttpClientException hce) when (hce.StatusCode == 403)
        {
            context.Logger.LogWarning(hce, hce.ToString());
            return new LookupValuesResult(StatusCodes.CredentialsAuthenticationFailed, "LookupValuesAsync Ex: " + hce.Message);
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, ex.ToString());
            return new LookupValuesResult(StatusCodes.GeneralError, "LookupValuesAsync Ex: " + ex.Message);
        }
    }

    protected abstract Task<IEnumerable<TEntity>> LookupItemsAsync(
        IContext context, 
        ISettings connectionSettings, 
        ClientAuthorisation? clientAuthorisation, 
        ISettings lookupSettings, 
        int maxResults, 
        CancellationToken cancellationToken);

    /// <summary>
    /// Takes a format string and replaces any {PropertyName} with the given property value.
    /// Supports path separator ("a/b/c") to go deeper into an object tree.
    /// </summary>
    private static string ReplaceValueFormatPlaceholders(ILogger context, string? valueFormat, object queryObject)
    {
        valueFormat ??= "";
        // Each brace pair with no closing brace inside is replaced by the evaluator's result for
        // the inner text; for example, "{AccountNumber} - {Description}" looks up AccountNumber,
        // then Description.
        return Regex.Replace(valueFormat, @"\{([^\}]+)\}", (Match match) => GetObjectPropertyValueString(context, queryObject, match.Groups[1].Value), RegexOptions.IgnoreCase);
    }

    /// <summary>
    /// Returns the value of the given propertyName as a string. Supports path separator ("a/b/c") to go deeper into an object tree.
    /// </summary>
    private static string? GetObjectPropertyValueString(ILogger logger, object? inputObject, string? propertyName)
    {
        object? value = null;
        try
        {
            // The path is split on '/', so "Owner/Name" reads Name from the Owner property's
            // object; any failure here is logged and treated as no value instead of failing the
            // whole lookup.
            var reader = new InstancePropertyReader(propertyName, '/');
            value = reader.ReadValue(inputObject);
        }
        catch (Exception ex)
        {
            logger.LogWarning(ex, ex.ToString());
        }

        // No value yields null for that placeholder; otherwise the value's ToString gives the
        // text.
        return value?.ToString();
    }
}
