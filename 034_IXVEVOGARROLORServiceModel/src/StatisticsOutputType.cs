/*
 * Two output formats; Csv is zero and therefore the default value.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum StatisticsOutputType
    {
        Csv = 0,
        Html = 1
    }
}
