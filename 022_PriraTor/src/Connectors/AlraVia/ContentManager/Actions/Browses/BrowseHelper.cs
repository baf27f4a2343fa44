using FluentResults;
using IXVEVO.GARROLOR.ServiceModel;
using Microsoft.Extensions.Logging;
using PriraTor.Connectors.AlraVia.ContentManager.Library;
using ServiceStack;

namespace PriraTor.Connectors.AlraVia.ContentManager.Actions.Browses;

/// <summary>
/// Lists the records in a container. A failed listing comes back as null Results with the errors.
/// </summary>
internal sealed class BrowseHelper(ILogger logger, TrimClient client)
{
    public async Task<(List<Record> Results, ResponseError[] Errors)> GetChildrenAsync(long containerUri, CancellationToken cancellationToken)
    {
        try
        {
            var response = await client.SearchRecordsAsync($"container:{containerUri}", RecordUtils.BrowseProperties, cancellationToken: cancellationToken).ConfigureAwait(false);
            return (response.Results, null);
        }
        catch (WebServiceException ex)
        {
            logger.LogWarning(ex, "Listing container {Uri} failed", containerUri);
            return (null, [new ResponseError { ErrorCode = ex.StatusCode.ToString(), Message = ex.Message }]);
        }
    }
}

internal static class RecordUtils
{
    public static readonly PropertyIds[] BrowseProperties =
        [PropertyIds.RecordNumber, PropertyIds.RecordTitle, PropertyIds.RecordIsContainer];

    /// <summary>
    /// The record with this number or, for a value that is a whole number and no record's number,
    /// the record with this URI. A blank value, no match or a refused request comes back failed.
    /// </summary>
    public static async Task<Result<Record>> GetRecordFromNumberOrTargetUriAsync(ILogger logger, TrimClient client, string numberOrUri, CancellationToken cancellationToken)
    {
        if (string.IsNullOrWhiteSpace(numberOrUri))
        {
            return Result.Fail("No record number or URI is given.");
        }

        try
        {
            var options = new GetRecordOptions { Properties = BrowseProperties };
            var response = await client.GetRecordByNumberAsync(numberOrUri, options, cancellationToken).ConfigureAwait(false);
            if (response.TotalResults == 0 && long.TryParse(numberOrUri, out var uri))
            {
                response = await client.GetRecordByUriAsync(uri, options, cancellationToken).ConfigureAwait(false);
            }

            if (response.TotalResults == 0)
            {
                logger.LogWarning("Could not find record {NumberOrUri}", numberOrUri);
                return Result.Fail($"Could not find record '{numberOrUri}'.");
            }

            return response.Results.First();
        }
        catch (WebServiceException ex)
        {
            logger.LogWarning(ex, "Fetching record {NumberOrUri} failed", numberOrUri);
            return Result.Fail(ex.Message);
        }
    }
}
