/*
 * GET /MIPStore takes no parameters and is left out of the metadata pages. Its response carries
 * one electronic store.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [Route("/MIPStore", "GET")]
    [Exclude(Feature.Metadata)]
    public class MIPStore
    {
    }

    public class MIPStoreResponse
    {
        public ElectronicStore Store { get; set; }
    }
}
