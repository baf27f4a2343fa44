/*
 * Query kinds numbered 0 to 4, with Unknown as the zero default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum WgsQueryType
    {
        Unknown = 0,
        SqlQuery = 1,
        SqlStoredProc = 2,
        ElasticQuery = 3,
        IdolQuery = 4
    }
}
