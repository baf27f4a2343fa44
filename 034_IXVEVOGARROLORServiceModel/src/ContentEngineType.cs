/*
 * Content engines: None is 0 and the default, Idol is 1, Elasticsearch is 2.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ContentEngineType
    {
        None,
        Idol,
        Elasticsearch
    }
}
