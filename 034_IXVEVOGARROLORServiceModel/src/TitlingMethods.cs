/*
 * Titling methods 0 to 6, with FreeText as zero. The underscores in two names are part of the
 * identifiers.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum TitlingMethods
    {
        ClientMatter = 5,
        Classification = 1,
        Container = 6,
        Contact = 4,
        FreeText = 0,
        Keyword_Descriptor = 3,
        Keyword_ISO = 2
    }
}
