/*
 * Database engines: Unknown is 0 and the default, Oracle 1, SqlServer 2, Postgres 3.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum DatabaseTypes
    {
        Unknown,
        Oracle,
        SqlServer,
        Postgres
    }
}
