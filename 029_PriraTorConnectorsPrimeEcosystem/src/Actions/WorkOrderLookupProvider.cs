/*
 * Provides a lookup action that finds work orders by id or label and returns them as formatted
 * lookup values. `SettingDefinitions` registers two text settings, a filter and an output format,
 * which `LookupValuesAsync` later reads by the same keys. The lookup creates a client through the
 * connector. It fetches by id when the filter parses as a Guid and searches by label otherwise.
 * Each work order found is rendered through the output format: pipe-separated item names, each
 * resolved to the id or an attribute value, then joined with "||". Any exception is logged and
 * returned as an Error result carrying the exception message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.PrimeEcosystem.Actions
{
    internal class WorkOrderLookupProvider: ILookup, IActionProvider
    {
        /// <summary>
        /// These keys are shared by `SettingDefinitions` and `LookupValuesAsync`, so both must use
        /// the same names for settings to be found.
        /// </summary>
        private const string SearchFilter = "SearchFilter", OutputFormat = "OutputFormat";
        private readonly Connector _connector;

        public WorkOrderLookupProvider(Connector connector)
        {
            _connector = connector;
        }

        public bool SettingDefinitions(IContext context, ISettings lookupSettings)
        {
            lookupSettings.AddTextSetting(SearchFilter, "Filter", "ID or Label of the work order to find.");
            lookupSettings.AddTextSetting(OutputFormat, "Format", "Output format");
            return true;
        }

        public async Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connectionSettings,
            ClientAuthorisation clientAuthorisation, ISettings lookupSettings, CancellationToken cancellationToken)
        {
            try
            {
                var searchValue = lookupSettings[SearchFilter].Value;

                context.Logger.LogInformation("Searching for workorder {SearchValue}", searchValue);

                // The client is disposed when the try block exits, on success or on an exception.
                using var client = _connector.CreatePrimeClient(context, connectionSettings);
                
                IReadOnlyList<WorkOrder> workOrders = null;

                // A Guid-shaped filter triggers a fetch by id, and a null reply becomes a null
                // list. Any other text goes to the label search, whose asynchronous stream is read
                // fully into a list before formatting.
                if(Guid.TryParse(searchValue, out _))
                {
                    var workOrder = await client.GetWorkOrderById(searchValue, cancellationToken).ConfigureAwait(false);
                    workOrders = workOrder == null ? null : new [] { workOrder };
                }
                else
                {
                    workOrders = await client.GetWorkOrderByLabel(searchValue, cancellationToken).ToListAsync(cancellationToken).ConfigureAwait(false);
                }

                context.Logger.LogInformation("Formatting search results");

                var results = SerializeToResultList(workOrders, lookupSettings[OutputFormat].Value, context.Logger);
                return new LookupValuesResult(StatusCodes.Success, results);
            }
            catch (Exception ex)
            {
                // This is the recommended way to catch exceptions so that an appropriate error message is sent
                // for the user to see on the server.
                context.Logger.LogWarning(ex, ex.ToString());
                return new LookupValuesResult(StatusCodes.Error, ex.Message);
            }
        }

        private LookupValueList SerializeToResultList(IReadOnlyList<WorkOrder> workOrders, string outputFormat, ILogger logger)
        {
            logger.LogInformation("Prime: Using output format: {OutputFormat}",outputFormat);
            var result = new LookupValueList();

            // A null or empty list produces an empty value list, which is still returned with
            // `Success`.
            if (workOrders != null && workOrders.Count > 0)
            {
                foreach (var workOrder in workOrders)
                {
                    var value = CreateLookupValueFromWorkOrder(workOrder, outputFormat, logger);

                    result.Add(value);
                }
            }

            return result;
        }

        private static LookupValue CreateLookupValueFromWorkOrder(WorkOrder workOrder, string outputFormat, ILogger logger)
        {
            // The format is split on '|' and each part is trimmed. For example, "ID | Name" gives
            // "ID" and "Name", and the result looks like "<id>||<Name attribute>". "ID" is matched
            // ignoring case under the current culture.
            var outputItems = outputFormat.Split('|').Select(x => x.Trim()).ToArray();
            var results = new List<string>();

            foreach(var outputItem in outputItems)
            {
                logger.LogInformation("Prime: Using output item: {PropertyName}", outputItem);

                if(outputItem.Equals("ID", StringComparison.CurrentCultureIgnoreCase))
                {
                    results.Add(workOrder.Id);
                }
                else
                {
                    // An attribute that cannot be read yields an empty string rather than being
                    // dropped, so each output keeps one slot per format item in order.
                    var propertyValue = GetPropertyValueOrNull(workOrder.Attributes, outputItem, logger) ?? string.Empty;
                    results.Add(propertyValue);
                }
            }

            // The joined string is used as both the display name and the stored value.
            var formattedValue =string.Join("||", results);

            logger.LogInformation("Prime: final item: {FormattedValue}", formattedValue);

            return new LookupValue 
            {
                Name = formattedValue,
                Value = formattedValue
            };
        }

        private static string GetPropertyValueOrNull(WorkOrderAttributes workOrderAttributes, string propertyPath, ILogger logger)
        {
            try
            {
                // Reads the value at `propertyPath` from the attributes with
                // `InstancePropertyReader` and converts it to a string. Any exception during the
                // read is logged and turned into null, so one bad item does not fail the whole
                // lookup.
                return Convert.ToString(new InstancePropertyReader(propertyPath).ReadValue(workOrderAttributes));
            }
            catch(Exception ex)
            {
                logger.LogWarning("Could not find property {PropertyPath}. Ex={Exception}", propertyPath, ex);
                return null;
            }
        }
    }
}
