/*
 * Pick-list output formats: TabDelimited is 0 and the default, Xml 1, Html 2, Xlsx 3.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ConsignmentPickListFormat
    {
        TabDelimited,
        Xml,
        Html,
        Xlsx
    }
}
