/*
 * Four address kinds numbered 0 to 3, with Street as the zero default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SnapAddressType
    {
        Street = 0,
        Postal = 1,
        Email = 2,
        Fax = 3
    }
}
