/*
 * Numeric codes for contact roles. Each value is set explicitly, so the listing order differs from
 * the numeric order. Custom1 to Custom10 take 6 to 15.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum SearchContactType
    {
        Author = 0,
        Any = 5,
        Addressee = 1,
        Bcc = 17,
        Cc = 16,
        Client = 4,
        Custom1 = 6,
        Custom10 = 15,
        Custom2 = 7,
        Custom3 = 8,
        Custom4 = 9,
        Custom5 = 10,
        Custom6 = 11,
        Custom7 = 12,
        Custom8 = 13,
        Custom9 = 14,
        Other = 3,
        Representative = 2
    }
}
