/*
 * Special parameters numbered 0 to 10: Dbid and Uri, the name and temp flags of the main and
 * compare documents, then UriList, UriFile and ObjectType.
 */
using System;

namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum ExternalLinkSpecialParameters
    {
        Dbid = 0,
        Uri = 1,
        MainDocument = 2,
        MainDocumentDisplayName = 3,
        MainDocumentIsTemp = 4,
        CompareDocument = 5,
        CompareDocumentDisplayName = 6,
        CompareDocumentIsTemp = 7,
        UriList = 8,
        UriFile = 9,
        ObjectType = 10
    }
}
