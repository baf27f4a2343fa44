/*
 * Looks up one Prime contact and returns it as a single formatted lookup value. LookupValuesAsync
 * chooses the search: a non-empty query expression wins, otherwise a non-empty filter is used, and
 * with neither it returns OK with no values. Each search path creates its own client from the
 * connector and passes a found contact to SerializeToResultList. CreateLookupValueFromContact then
 * builds the value text from the pipe-separated output format. Any exception on these paths is
 * logged and returned as an InternalServerError result carrying the exception message.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.PrimeEcosystem.Api;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.PrimeEcosystem.Actions
{
    internal class ContactLookupProvider : ILookup
    {
        /// <summary>
        /// These keys both define the settings and read them back during lookup, so each name must
        /// match in both places.
        /// </summary>
        private const string SearchFilter = "SearchFilter";
        private const string QueryExpression = "QueryExpression";
        private const string OutputFormat = "OutputFormat";

        private readonly Connector _connector;

        public ContactLookupProvider(Connector connector) => _connector = connector;

        /// <summary>
        /// Registers the three text settings, each defaulting to empty, and reports success
        /// unconditionally.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings lookupSettings)
        {
            lookupSettings.AddTextSetting(SearchFilter, "Filter",
                "The ID or Tax Number of the contact to lookup.",
                TextBoxValidations.Normal, "");

            lookupSettings.AddTextSetting(QueryExpression, "Query Expression",
                "Enter a custom contact query expression to use instead of Filter, otherwise leave blank to ignore.",
                TextBoxValidations.Normal, string.Empty);

            lookupSettings.AddTextSetting(OutputFormat, "Format", "Output format",
                TextBoxValidations.Normal, "");

            return true;
        }

        public async Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connectionSettings,
            ClientAuthorisation clientAuthorisation, ISettings lookupSettings, CancellationToken cancellationToken)
        {
            try
            {
                // The query expression is checked first, so it takes precedence even when the
                // filter is also filled in.
                if (!string.IsNullOrEmpty(lookupSettings[QueryExpression].Value))
                {
                    return await FindContactByQueryExpression(context, connectionSettings, lookupSettings, cancellationToken).ConfigureAwait(false);
                }
                if (!string.IsNullOrEmpty(lookupSettings[SearchFilter].Value))
                {
                    return await FindContactByIdOrAbn(context, connectionSettings, lookupSettings, cancellationToken).ConfigureAwait(false);
                }

                context.Logger.LogDebug("No search filter or query expression available");
                // Missing input is not treated as an error; the caller gets OK with an empty list.
                return new LookupValuesResult(StatusCodes.OK, System.Array.Empty<ILookupValue>());
            }
            catch (System.Exception ex)
            {
                // Failures from client creation, the remote call or formatting all land here, so
                // the lookup never throws to its caller.
                context.Logger.LogWarning(ex, ex.ToString());
                return new LookupValuesResult(StatusCodes.InternalServerError, ex.Message);
            }
        }

        private async Task<LookupValuesResult> FindContactByIdOrAbn(IContext context, ISettings connectionSettings, ISettings lookupSettings, CancellationToken cancellationToken)
        {
            var filter = lookupSettings[SearchFilter].Value;
            // The client is disposed when this method returns, after the awaited call has
            // completed.
            using var primeClient = _connector.CreatePrimeClient(context, connectionSettings);
            
            context.Logger.LogInformation("Searching for contact by ID or ABN: {SearchValue}", filter);
            var filterResult = await primeClient.GetContactByIdOrAbn(filter, cancellationToken).ConfigureAwait(false);

             // A null result means no contact matched, which is reported as OK with no values, not
             // as an error.
             if (filterResult != null)
             {
                 context.Logger.LogInformation("Formatting search results");
                 var lookupValueList = SerializeToResultList(filterResult, lookupSettings[OutputFormat].Value, context.Logger);
                 return new LookupValuesResult(StatusCodes.OK, lookupValueList);
             }

            context.Logger.LogInformation("No results found");
            return new LookupValuesResult(StatusCodes.OK, System.Array.Empty<ILookupValue>());
        }

        private async Task<LookupValuesResult> FindContactByQueryExpression(IContext context, ISettings connectionSettings, ISettings lookupSettings, CancellationToken cancellationToken)
        {
            var queryExpression = lookupSettings[QueryExpression].Value;
            using var primeClient = _connector.CreatePrimeClient(context, connectionSettings);

            context.Logger.LogInformation("Searching for contact by query expression: {QueryExpression}", queryExpression);
            // The search is an async stream, so nothing is fetched until the loop below starts
            // enumerating it.
            var filterResults = primeClient.SearchContacts(queryExpression, cancellationToken: cancellationToken)
                .ConfigureAwait(false);

            // At most one item is read: a non-null first item is returned, and a null first item
            // ends the loop, giving "No results found" even if later items exist.
            await foreach (var filterResult in filterResults.ConfigureAwait(false))
            {
                if (filterResult != null)
                {
                    context.Logger.LogInformation("Formatting first search result");
                    var lookupValueList = SerializeToResultList(filterResult, lookupSettings[OutputFormat].Value, context.Logger);
                    return new LookupValuesResult(StatusCodes.OK, lookupValueList);
                }

                // Only the first search result is taken
                break;
            }

            context.Logger.LogInformation("No results found");
            return new LookupValuesResult(StatusCodes.OK, System.Array.Empty<ILookupValue>());
        }

        private LookupValueList SerializeToResultList(Contact contact, string outputFormat, ILogger logger)
        {
            logger.LogInformation("Prime: Using output format: {OutputFormat}", outputFormat);
            
            var value = CreateLookupValueFromContact(contact, outputFormat, logger);
            // The list always holds exactly one value, because contact lookups resolve at most one
            // contact.
            var lookupValueList = new LookupValueList { value };
            
            return lookupValueList;
        }

        /// <summary>
        /// Example: format "ID | Email" for a contact with Id "c1" and no Email value gives
        /// sections "ID" and "Email", values "c1" and "N/A", and the result "c1||N/A", used as both
        /// Name and Value.
        /// </summary>
        private static LookupValue CreateLookupValueFromContact(Contact contact, string outputFormat, ILogger logger)
        {
            // Split use | to search for multiple output fields
            var sections = outputFormat.Split('|')
                .Select(x => x.Trim())
                .ToArray();
            
            var values = new List<string>();
            foreach (var section in sections)
            {
                logger.LogInformation("Prime: Using output item: {PropertyName}", section);

                // "ID" is matched case-insensitively and read from the contact itself rather than
                // from its attributes.
                if (section.Equals("ID", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    values.Add(contact.Id);
                }
                else
                {
                    var formattedValue = GetPropertyValueOrNull(contact.Attributes, section, logger);
                    // A missing or empty attribute becomes "N/A", so every requested field keeps
                    // its position in the joined output.
                    if (string.IsNullOrEmpty(formattedValue))
                        values.Add("N/A");
                    else
                        values.Add(formattedValue);
                }
            }
                
            // Fields are joined with a double pipe, although the format string separates them with
            // a single pipe.
            var fullFormattedValue = string.Join("||", values);
           logger.LogInformation("Prime: final item: {FormattedValue}", fullFormattedValue);

            var fullResult = new LookupValue
            {
                Name = fullFormattedValue,
                Value = fullFormattedValue
            };
            return fullResult;
        }

        private static string GetPropertyValueOrNull(ContactAttributes contactAttributes, string propertyPath, ILogger logger)
        {
            try
            {
                // The path is split on dots to reach nested attributes; Convert.ToString turns a
                // null value into an empty string, which the caller then shows as "N/A".
                return System.Convert.ToString(new InstancePropertyReader(propertyPath, new[] { '.' }, true).ReadValue(contactAttributes));
            }
            catch (System.Exception ex)
            {
                // A path that cannot be read is logged and reported as null instead of failing the
                // whole lookup.
                logger.LogWarning("Could not find property {PropertyPath}. Ex={Exception}", propertyPath, ex);
                return null;
            }
        }
    }
}
