/*
 * Looks up Prime jobs by ID or by name and returns one formatted lookup value per job.
 * LookupValuesAsync treats a filter that parses as a GUID as a job ID and fetches a single job;
 * any other filter collects every job whose name matches. SerializeToResultList then formats each
 * job from the pipe-separated output format, in the same way the contact lookup does. Any
 * exception is logged and returned as an InternalServerError result carrying the message.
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
    internal class JobLookupProvider : ILookup
    {
        private const string SearchFilter = "SearchFilter";
        private const string OutputFormat = "OutputFormat";
        private readonly Connector _connector;

        public JobLookupProvider(Connector connector) => _connector = connector;

        /// <summary>
        /// Registers the filter and format text settings, both defaulting to empty, and always
        /// reports success.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings lookupSettings)
        {
            lookupSettings.AddTextSetting(SearchFilter, "Filter",
                "ID or Name of the job to find.",
                TextBoxValidations.Normal, "");

            lookupSettings.AddTextSetting(OutputFormat, "Format", "Output format",
                TextBoxValidations.Normal, "");

            return true;
        }

        public async Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connectionSettings,
            ClientAuthorisation clientAuthorisation, ISettings lookupSettings, CancellationToken cancellationToken)
        {
            try
            {
                // No emptiness check is made here, so an empty filter fails GUID parsing and goes
                // to the name search.
                var filter = lookupSettings[SearchFilter].Value;
                context.Logger.LogInformation("Searching for Job {SearchValue}", filter);

                using var primeClient = _connector.CreatePrimeClient(context, connectionSettings);

                IReadOnlyList<Job> filterResults = null;
 
                // Only the parse outcome matters: a hyphenated GUID string takes the ID path,
                // while text such as a job title takes the name path.
                if (System.Guid.TryParse(filter, out var _))
                {
                    var jobResult = await primeClient.GetJobById(filter, cancellationToken).ConfigureAwait(false);
                    // A missing job is kept as a null list, which SerializeToResultList turns into
                    // an empty result.
                    filterResults = jobResult == null ? null : new[]{ jobResult };
                }
                else
                {
                    // The whole name-search stream is materialised, so every match is returned,
                    // unlike the contact query path, which keeps only the first result.
                    filterResults = await primeClient.GetJobByName(filter, cancellationToken).ToListAsync(cancellationToken).ConfigureAwait(false);
                }

                context.Logger.LogInformation("Formatting search results");
                var lookupValueList = SerializeToResultList(filterResults, lookupSettings[OutputFormat].Value, context.Logger);
                return new LookupValuesResult(StatusCodes.OK, lookupValueList);
            }
            catch (System.Exception ex)
            {
                context.Logger.LogWarning(ex, ex.ToString());
                return new LookupValuesResult(StatusCodes.InternalServerError, ex.Message);
            }
        }

        private LookupValueList SerializeToResultList(IReadOnlyList<Job> jobs, string outputFormat, ILogger logger)
        {
            logger.LogInformation("Prime: Using output format: {OutputFormat}", outputFormat);

            var lookupValueList = new LookupValueList();
            // A null or empty list yields an empty value list, still reported with status OK.
            if (jobs != null && jobs.Count > 0)
            {
                foreach (var job in jobs)
                {
                    var value = CreateLookupValueFromJob(job, outputFormat, logger);
                    lookupValueList.Add(value);
                }
            }
            return lookupValueList;
        }

        private static LookupValue CreateLookupValueFromJob(Job job, string outputFormat, ILogger logger)
        {
            // Split use | to search for multiple output fields
            var sections = outputFormat.Split('|')
                .Select(x => x.Trim())
                .ToArray();

            var values = new List<string>();
            foreach (var section in sections)
            {
                logger.LogInformation("Prime: Using output item: {PropertyName}", section);

                if (section.Equals("ID", System.StringComparison.CurrentCultureIgnoreCase))
                {
                    values.Add(job.Id);
                }
                else
                {
                    // An unreadable attribute becomes an empty string, not "N/A" as in contacts;
                    // for example, format "ID|Name" with no Name gives "j1||".
                    var formattedValue = GetPropertyValueOrNull(job.Attributes, section, logger) ?? string.Empty;
                    values.Add(formattedValue);
                }
            }

            var fullFormattedValue = string.Join("||", values);
            logger.LogInformation("Prime: final item: {FormattedValue}", fullFormattedValue);

            var fullResult = new LookupValue
            {
                Name = fullFormattedValue,
                Value = fullFormattedValue
            };
            return fullResult;
        }

        private static string GetPropertyValueOrNull(JobAttributes jobAttributes, string propertyPath, ILogger logger)
        {
            try
            {
                // The path is split on dots; a null value converts to an empty string, and a read
                // failure is logged and returned as null.
                return System.Convert.ToString(new InstancePropertyReader(propertyPath, new[] { '.' }, true).ReadValue(jobAttributes));
            }
            catch (System.Exception ex)
            {
                logger.LogWarning("Could not find property {PropertyPath}. Ex={Exception}", propertyPath, ex);
                return null;
            }
        }
    }
}
