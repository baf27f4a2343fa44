/*
 * Response carrying a bulk-load origin history plus ServiceStack's standard error status.
 */
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    public class BulkLoaderResponse: IHasResponseStatus
    {
        public OriginHistory History { get; set; }
        public ResponseStatus ResponseStatus { get; set; }

    }
}
