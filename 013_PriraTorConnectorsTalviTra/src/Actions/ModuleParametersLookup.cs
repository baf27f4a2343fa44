/*
 * Supplies lookup values built from the accounts payable OCR module parameters. SettingDefinitions
 * declares one optional text setting, NameFormat, which LookupValuesAsync reads before creating a
 * client and fetching the parameters. With a format, the name-value pairs come from
 * ObjectPlaceholderReplacer applied to the result; with a null or empty format, six fixed
 * parameters are returned under their own names. Client creation failures, non-OK responses and
 * exceptions all end as ActionFailed results.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.TalviTra.WebApi.AccountsPayable;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.TalviTra.Actions;

internal sealed class ModuleParametersLookup : ILookup
{
  private const string NameFormat = "NameFormat";
  private readonly IAuthorityClientFactoryProvider _clientFactoryProvider;

  public ModuleParametersLookup(IAuthorityClientFactoryProvider clientFactoryProvider)
  {
    _clientFactoryProvider = clientFactoryProvider;
  }

  /// <summary>
  /// Always succeeds; the key is the same NameFormat constant read back in LookupValuesAsync.
  /// </summary>
  public bool SettingDefinitions(IContext context, ISettings settingsDefinitions)
  {
    settingsDefinitions.AddTextSetting(NameFormat, "Name Format", "Display format to use for returned module parameters", TextBoxValidations.None);

    return true;
  }

  public async Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings lookupSettings, CancellationToken cancellationToken)
  {
    try
    {
      // Read before any client exists, so an exception here is caught below as ActionFailed
      // without a service call.
      var displayValueFormat = lookupSettings[NameFormat].Value;
      var clientFactoryResult = _clientFactoryProvider.Create(context, connectionSettings);
      if(clientFactoryResult.IsFailed)
      {
        return new LookupValuesResult(StatusCodes.ActionFailed, clientFactoryResult.Errors.Select(x => x.Message).ToArray());
      }
      // The using declaration disposes the client when the try block ends, including on early
      // returns and exceptions.
      using var accountsPayableOcr = clientFactoryResult.Value.Create<AccountsPayableOcrClient>();
      context.Logger.LogInformation("Getting Accounts Payable OCR Module Parameters");

      var moduleParameters = await accountsPayableOcr.GetModuleParametersAsync(cancellationToken).ConfigureAwait(false);
      var moduleParametersLookupValues = new List<LookupValue>();

      if(moduleParameters.Status == ApiResponseOfAccountsPayableOcrModuleParametersDataStatus.OK)
      {
        if(!string.IsNullOrEmpty(displayValueFormat))
        {
          //Custom lookup value building using the formatting from the lookup settings string parameter
          var moduleParametersResult = ObjectPlaceholderReplacer.GenerateDictionary(context.Logger, displayValueFormat, moduleParameters.Result);

          var lookupValues = moduleParametersResult.Select(kvp => new LookupValue
          {
            Name = kvp.Key,
            Value = kvp.Value
          }).ToList();

          moduleParametersLookupValues.AddRange(lookupValues);
        }
        else
        {
          // Without a format, a successful call returns these six entries in this order.
          moduleParametersLookupValues.Add(new LookupValue { Name = "DefaultPostingDate", Value = moduleParameters.Result.DefaultPostingDate });
          moduleParametersLookupValues.Add(new LookupValue { Name = "DisplayBankDetails", Value = moduleParameters.Result.DisplayBankDetails });
          moduleParametersLookupValues.Add(new LookupValue { Name = "HeldInvoiceToPostedLinkType", Value = moduleParameters.Result.HeldInvoiceToPostedLinkType.ToString() });
          moduleParametersLookupValues.Add(new LookupValue { Name = "InvoiceAttachmentType", Value = moduleParameters.Result.InvoiceAttachmentType });
          moduleParametersLookupValues.Add(new LookupValue { Name = "LineValueGstOverrideTolerance", Value = moduleParameters.Result.LineValueGstOverrideTolerance.ToString() });
          moduleParametersLookupValues.Add(new LookupValue { Name = "PurchasingCategorisationFlag", Value = moduleParameters.Result.PurchasingCategorisationFlag.ToString() });
        }

        return new LookupValuesResult(StatusCodes.OK, moduleParametersLookupValues);
      }

      // Reached only for a non-OK status; the service's errors are returned with no values.
      return new LookupValuesResult(StatusCodes.ActionFailed, moduleParameters.Errors);
    }
    catch(AggregateException aex)
    {
      // Flatten unwraps nested AggregateExceptions and InnerException picks the first, so only
      // that exception is logged and its message reported.
      var ex = aex.Flatten().InnerException;
      context.Logger.LogWarning(ex, ex.ToString());

      return new LookupValuesResult(StatusCodes.ActionFailed, ex.Message);
    }
    catch(Exception ex)
    {
      // Any other exception, cancellation included, is logged with its full text and returned as
      // ActionFailed instead of being rethrown.
      context.Logger.LogWarning(ex, ex.ToString());

      return new LookupValuesResult(StatusCodes.ActionFailed, ex.Message);
    }
  }
}
