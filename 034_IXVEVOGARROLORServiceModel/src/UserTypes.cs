/*
 * User types 0 to 15, with Administrator as zero. Custom1 to Custom10 take 6 to 15, the same
 * numbers as in SearchContactType.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum UserTypes
    {
        Administrator = 0,
        Contributor = 4,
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
        EnquiryUser = 5,
        EndUser = 3,
        RecordsManager = 1,
        RecordsWorker = 2
    }
}
