/*
 * Two file types, at 0 and 1; each member name ends with its file extension.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum Excel11FileTypes
    {
        Excel2003_xls = 0,
        Excel2003Tmpl_xlt = 1
    }
}
