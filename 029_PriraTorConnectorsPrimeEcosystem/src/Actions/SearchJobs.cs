/*
 * Serves the job search: it lists the job fields a user can pick, turns a picked field ID into the
 * name the search API uses, and runs a query either as one lookup by ID or as a streamed search.
 * GetModelFields and ConvertModelFieldToSearch go through the same lookup mapper, so the IDs one
 * gives are the ones the other takes back.
 */
using System.Runtime.CompilerServices;
using PriraTor.Connectors.PrimeEcosystem.Api;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Fields;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.Responses;
using PriraTor.Connectors.PrimeEcosystem.Api.Models.SearchFieldsMappers;
using PriraTor.Connectors.PrimeEcosystem.Common;
using PriraTor.Connectors.PrimeEcosystem.Common.FieldExtractors;
using PriraTor.Connectors.PrimeEcosystem.Common.LookupFieldsMappers;
using PriraTor.Connectors.PrimeEcosystem.UI.Search.Jobs;
using PriraTor.WebApps.Connectors.Sdk;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.PrimeEcosystem.Actions;

/// <summary>
/// Search handler for jobs. A query matching the ID pattern fetches one job directly; any other
/// query goes to the search endpoint.
/// </summary>
internal class SearchJobs : ISearchHandler<Job>
{
    /// <summary>
    /// Converts between JobFields values and their string IDs, and parses the sort expression for
    /// the search path.
    /// </summary>
    private readonly JobLookupFieldsMapper _lookupFieldsMapper = new();
    private readonly SearchJobDisplayFields _displayFields = new();
    private readonly JobSearchApiFieldsMapper _searchApiFieldsMapper = new();

    public (string Id, string Name) SearchType => ("SearchJobs", "Search for Jobs");

    public string NameFieldId => "jobNumber";

    public IFieldExtractor<Job> FieldExtractor => new JobFieldExtractor();

    public IReadOnlyList<(string Id, string Name)> GetModelFields()
    {
        // Only enum values with a display entry are offered, and they are sorted by ID, so the
        // list doesn't follow the enum's declaration order.
        return Enum.GetValues(typeof(JobFields)).Cast<JobFields>()
            .Where(x => _displayFields.Fields.ContainsKey(x))
            .Select(x => (_lookupFieldsMapper.MapToString(x), _displayFields.Fields[x].DisplayName))
            .OrderBy(x => x.Item1)
            .ToArray();
    }

    public string ConvertModelFieldToSearch(string modelField)
    {
        // Works in two steps: the string ID back to a JobFields value, then that value to the
        // search API's field name.
        return _searchApiFieldsMapper.Map(_lookupFieldsMapper.MapToEnum(modelField));
    }

    public async IAsyncEnumerable<Job> ExecuteSearchAsync(IContext context, PrimeClient client, SearchOptions searchParams,
        [EnumeratorCancellation] CancellationToken cancellationToken)
    {
        // The ID pattern is tried first, so a query that matches it never reaches the search
        // endpoint.
        if (Constants.IdQueryPattern.IsMatch(searchParams.QueryExpression))
        {
            // Takes the "id" group from a second match of the same pattern; the sequence then
            // holds only the one job fetched.
            var jobId = Constants.IdQueryPattern.Match(searchParams.QueryExpression).Groups["id"].Value;
            context.Logger.LogInformation("Getting Job by Id");
            yield return await client.GetJobById(jobId, cancellationToken).ConfigureAwait(false);
            yield break;
        }

        context.Logger.LogInformation("Searching Jobs");
        // Only the search path uses the sort; a lookup by ID ignores SortExpression.
        var sortOrder = _lookupFieldsMapper.MapToSortOrder(searchParams.SortExpression);
        // Jobs are passed on as the client yields them, so a caller that stops early stops reading
        // the search, and the token reaches the client through the EnumeratorCancellation
        // parameter.
        await foreach (var job in client.SearchJobs(searchParams.QueryExpression, sortOrder, cancellationToken).ConfigureAwait(false))
        {
            yield return job;
        }
    }
}
