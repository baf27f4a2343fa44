/*
 * Mail file formats: Msg is zero and so the default.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum  MailFormat
    {
        Msg = 0,
        Eml = 1,
    }
}
