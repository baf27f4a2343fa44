/*
 * Lists the values of one accounts payable transaction code chosen by name. The name comes from
 * the lookup settings and is matched against the transaction codes from CachedLookups. The matched
 * code's id is then used to fetch its values, which are ordered with NaturalComparer and returned
 * with name and value both set to the value text. All work is synchronous and wrapped in completed
 * tasks; a missing name or an unknown code gives a GeneralError result.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.FinancialEdgeNxt.Shared;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.FinancialEdgeNxt.Actions;

internal sealed class LookupTransactionCodeValues(Connector connector) : ILookup
{
    private readonly Connector _connector = connector ?? throw new System.ArgumentNullException(nameof(connector));

    private const string TransactionCode = "TransactionCode";

    public bool SettingDefinitions(IContext context, ISettings lookupSettings)
    {
        // Declares the one text setting that LookupValuesAsync reads back under the
        // TransactionCode key.
        lookupSettings.AddTextSetting(TransactionCode, "Transaction Code", "The transaction code to lookup.", TextBoxValidations.None);
        return true;
    }

    public Task<LookupValuesResult> LookupValuesAsync(
        IContext context, 
        ISettings connectionSettings, 
        ClientAuthorisation? clientAuthorisation,
        ISettings lookupSettings, 
        CancellationToken cancellationToken)
    {
        // The client is created before the name check and is disposed by the using when the method
        // returns.
        using var accountsPayableClient = _connector.CreateAccountsPayableClient(context, connectionSettings, clientAuthorisation);

        var transactionCodeName = lookupSettings[TransactionCode].Value;
        // Null and empty names are both rejected before any lookup call.
        if (string.IsNullOrEmpty(transactionCodeName))
        {
            context.Logger.LogWarning("Transaction Code name is required to lookup values.");
            return Task.FromResult(new LookupValuesResult(StatusCodes.GeneralError, "Transaction Code name is required to lookup values."));
        }

        context.Logger.LogInformation("Getting transaction codes");
        // The comparison ignores case under the current culture, and the first code wins when
        // names repeat.
        var transactionCodeOptions = CachedLookups.GetTransactionCodes(accountsPayableClient)
            .FirstOrDefault(i => string.Equals(i.Name, transactionCodeName, System.StringComparison.CurrentCultureIgnoreCase));

        if (transactionCodeOptions == null)
        {
            context.Logger.LogWarning("Could not find Transaction Code '" + transactionCodeName + "'.");
            return Task.FromResult(new LookupValuesResult(StatusCodes.GeneralError, "Could not find Transaction Code '" + transactionCodeName + "'."));
        }

        // Get values
        var lookupTransactionCodeValues = CachedLookups.GetTransactionCodeValues(transactionCodeOptions.TransactionCodeId ?? 0, accountsPayableClient)
            .OrderBy(i => i.Value, new NaturalComparer())
            .ToList();

        // The values arrive here already ordered by NaturalComparer on their Value text, and a
        // null TransactionCodeId was sent as 0; each value text serves as both the shown name and
        // the output.
        return Task.FromResult(new LookupValuesResult(StatusCodes.Success, lookupTransactionCodeValues.Select(i => new LookupValue
        {
            Name = i.Value,
            Value = i.Value,
        })));
    }
}
