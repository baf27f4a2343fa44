/*
 * Contact roles numbered by position, from Author at 0 to Client at 4.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ContactType
    {
        Author,
        Addressee,
        Representative,
        Other,
        Client,
        /// <summary>
        /// Fixed at 6, leaving 5 unnamed; counting on gives Custom10 15, Cc 16 and Bcc 17.
        /// </summary>
        Custom1 = 6,
        Custom2,
        Custom3,
        Custom4,
        Custom5,
        Custom6,
        Custom7,
        Custom8,
        Custom9,
        Custom10,
        Cc,
        Bcc
    }
}
