/*
 * Checks an account number against a named chart by sending a one-item request through a
 * web-services client that the Connector builds from the connection settings. SettingDefinitions
 * declares the two text settings, and ValidateAsync reads them back under the same keys.
 * ValidateAsync passes at once when no account number is given. It returns an Invalid error for a
 * missing chart name, a client that cannot be created, a missing response item or any exception.
 * Otherwise it collects the error-flagged messages of the first response item, and passes only
 * when there are none.
 */
using PriraTor.WebApps.Connectors.Sdk.Actions.Validation;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;
using VelviNix.FinancialsApis.WebServices.Models;
using System.Collections.Generic;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.VelviNix.Financials.Actions
{
    /// <summary>
    /// Validates an Account Number against a Chart.
    /// </summary>
    internal sealed class ValidateAccountNumberByChartName : IValidator, IActionProvider
    {
        /// <summary>
        /// These keys are used both to declare the settings and to read them back, so changing one
        /// here changes both sides together.
        /// </summary>
        private const string ACCOUNT_NUMBER = "AccountNumber";
        private const string CHART_NAME = "ChartName";
        
        /// <summary>
        /// Only the Connector is held in a field; everything a validation needs is built and
        /// disposed inside ValidateAsync.
        /// </summary>
        private readonly Connector _connector;

        /// <inheritdoc cref="ValidateAccountNumberByChartName" />
        public ValidateAccountNumberByChartName(Connector connector)
        {
            _connector = connector;
        }

        /// <inheritdoc cref="IActionProvider.SettingDefinitions(IContext, ISettings)" />
        public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
        {
            // Both settings default to empty and have no text-box validation, so blank values
            // reach ValidateAsync and are handled there.
            settingDefinitions.AddTextSetting(ACCOUNT_NUMBER, "Account Number", "The account number to be validated.", TextBoxValidations.None, string.Empty);
            settingDefinitions.AddTextSetting(CHART_NAME, "Chart Name", "The chart to validate against.", TextBoxValidations.None, string.Empty);
            return true;
        }

        /// <inheritdoc cref="IValidator.ValidateAsync(IContext, ISettings, ClientAuthorisation, ISettings, CancellationToken)" />
        public async ValueTask<ValidationResult> ValidateAsync(IContext context, ISettings connectionSettings, ClientAuthorisation? clientAuthorisation, ISettings validationSettings, CancellationToken cancellationToken)
        {
            try
            {
                // A blank account number means there is nothing to check, so the result is Pass
                // even when the chart name is also blank.
                var accountNumber = validationSettings[ACCOUNT_NUMBER].Value;
                if (string.IsNullOrWhiteSpace(accountNumber))
                {
                    return ValidationResult.Pass();
                }

                var chartName = validationSettings[CHART_NAME].Value;
                if (string.IsNullOrWhiteSpace(chartName))
                {
                    // Once an account number is present, the chart name becomes required.
                    context.Logger.LogError("Chart Name has not been supplied.");
                    return ValidationResult.Error(StatusCodes.Invalid, "Chart Name has not been supplied.");
                }

                // The result carries success, errorMessage and client; on failure its message
                // becomes the error text as is.
                var webServicesClientResult = _connector.CreateWebServicesClient(context, connectionSettings);
                if (!webServicesClientResult.success)
                {
                    return ValidationResult.Error(StatusCodes.Invalid, webServicesClientResult.errorMessage);
                }

                // The client is read only after the success check. The using declaration disposes
                // it on every later exit, including the catch path.
                using var webService = webServicesClientResult.client!;

                var item = new ValidateAccountNumberByChartNameRequestItem
                {
                    AccountNumber = accountNumber,
                    ChartName = chartName,
                };

                // The batch holds one item, and the reply is matched by position, so only element
                // 0 is read back.
                var request = new ValidateAccountNumberByChartNameRequest
                {
                    Items = new[] { item },
                };

                context.Logger.LogInformation("Validating account number by chart name. AccountNumber={AccountNumber} ChartName={ChartName}", accountNumber, chartName);

                var response = await webService.ValidateAccountNumberByChartName(request, cancellationToken).ConfigureAwait(false);

                // A null Items collection and an empty one both give null here, and both count as
                // an error rather than a pass.
                var resultItem = response.Items?.ElementAtOrDefault(0);
                if (resultItem is null)
                {
                    context.Logger.LogError("Item missing from validation result.");
                    return ValidationResult.Error(StatusCodes.Invalid, "Item missing from validation result.");
                }

                var errors = new List<global::VelviNix.FinancialsApis.MessageInfo>();
                // Null Messages is treated as no messages, which ends in Pass. Every message is
                // logged, but only those with IsError decide the outcome.
                foreach (var message in resultItem.Messages ?? Array.Empty<global::VelviNix.FinancialsApis.MessageInfo>())
                {
                    context.Logger.LogWarning("Message: Code='{Code}' Text='{Text}' NotificationType='{NotificationType}'", message.Code, message.Message, message.NotificationType);
                    if (message.IsError)
                    {
                        errors.Add(message);
                    }
                }

                if (errors.Count == 0)
                {
                    return ValidationResult.Pass();
                }

                // Status Valid with Succeeded false marks a check that ran and rejected the value,
                // unlike the Invalid errors above. Each entry reads "[Code] Message", so code E1
                // with text "Closed" becomes "[E1] Closed".
                return new ValidationResult
                {
                    Status = StatusCodes.Valid,
                    Succeeded = false,
                    Errors = errors.Select(error => $"[{error.Code}] {error.Message}").ToArray()
                };
            }
            catch (Exception ex)
            {
                // Any exception, including an OperationCanceledException from the token, becomes
                // an Invalid error whose text is the exception message.
                context.Logger.LogWarning("Validate account number by chart name failed. Ex={ex}", ex);
                return ValidationResult.Error(StatusCodes.Invalid, ex.Message);
            }
        }
    }
}
