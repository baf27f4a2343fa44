/*
 * Lists the allowed values of one invoice custom field chosen by name. The name comes from the
 * lookup settings and is matched against the invoice custom fields returned by CachedLookups. The
 * matched field's TableValues become lookup entries whose name and value are the same string. All
 * work is synchronous and each outcome is wrapped in a completed task; a missing name or an
 * unmatched field gives a GeneralError result rather than an exception.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.FinancialEdgeNxt.Shared;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.FinancialEdgeNxt.Actions;

internal sealed class LookupInvoiceCustomFieldValues(Connector connector) : ILookup
{
    private readonly Connector _connector = connector ?? throw new System.ArgumentNullException(nameof(connector));

    private const string CustomField = "CustomField";

    /// <summary>
    /// Declares the one text setting that LookupValuesAsync reads back under the same CustomField
    /// key.
    /// </summary>
    public bool SettingDefinitions(IContext context, ISettings lookupSettings)
    {
        lookupSettings.AddTextSetting(CustomField, "Custom Field", "The custom field to lookup.", TextBoxValidations.None);
        return true;
    }

    public Task<LookupValuesResult> LookupValuesAsync(
        IContext context, 
        ISettings connectionSettings, 
        ClientAuthorisation? clientAuthorisation,
        ISettings lookupSettings, 
        CancellationToken cancellationToken)
    {
        // The client is created before the name is checked, so it exists on the early error
        // returns too; the using disposes it as the method returns.
        using var accountsPayableClient = _connector.CreateAccountsPayableClient(context, connectionSettings, clientAuthorisation);

        var customFieldName = lookupSettings[CustomField].Value;
        // Null and empty names are both rejected before any lookup call.
        if (string.IsNullOrEmpty(customFieldName))
        {
            context.Logger.LogWarning("Custom Field name is required to lookup values.");
            return Task.FromResult(new LookupValuesResult(StatusCodes.GeneralError, "Custom Field name is required to lookup values."));
        }

        context.Logger.LogInformation("Getting custom fields");
        // Matching ignores case under the current culture, so "region" finds a field named
        // "Region"; when names repeat, the first match wins.
        var customFieldOptions = CachedLookups.GetInvoiceCustomFields(accountsPayableClient)
            .FirstOrDefault(i => string.Equals(i.Name, customFieldName, System.StringComparison.CurrentCultureIgnoreCase));

        if (customFieldOptions == null)
        {
            context.Logger.LogWarning("Could not find Custom Field '" + customFieldName + "'.");
            return Task.FromResult(new LookupValuesResult(StatusCodes.GeneralError, "Could not find Custom Field '" + customFieldName + "'."));
        }

        // Each table value becomes both the shown name and the output value, in the order the
        // field holds them.
        return Task.FromResult(new LookupValuesResult(StatusCodes.Success, customFieldOptions.TableValues.Select(i => new LookupValue
        {
            Name = i,
            Value = i,
        })));
    }
}
