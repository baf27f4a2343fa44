/*
 * Encryption choices: None at 0, RC4 at 1 and AES256 at 2.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum EncryptionAlgorithm
    {
        None = 0,
        RC4 = 1,
        AES256 = 2
    }
}
