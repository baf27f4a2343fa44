/*
 * Address kinds numbered 0 to 5, from Mail up to a catch-all Other.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum EAddressType
    {
        Mail = 0,
        Url = 1,
        Rdn = 2,
        Image = 3,
        Signature = 4,
        Other = 5,
    }
}
