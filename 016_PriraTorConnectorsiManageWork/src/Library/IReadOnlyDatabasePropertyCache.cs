/*
 * Provides a read-only, asynchronous lookup that returns a caption string for a given alias.
 */
using System.Threading;
using System.Threading.Tasks;

namespace PriraTor.Connectors.iManageWork.Library;

public interface IReadOnlyDatabasePropertyCache
{
    Task<string> GetCaptionAsync(string alias, CancellationToken cancellation_token);
}
