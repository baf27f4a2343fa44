/*
 * Hash choices: Sha at 0 as the default, Md5 at 1.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum HashingAlgorithms
    {
        Sha = 0,
        Md5 = 1
    }
}
