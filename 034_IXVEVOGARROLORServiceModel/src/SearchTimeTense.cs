/*
 * Three tense codes in order, with Past as the default zero value.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SearchTimeTense
    {
        Past = 0,
        Present = 1,
        Future = 2
    }
}
