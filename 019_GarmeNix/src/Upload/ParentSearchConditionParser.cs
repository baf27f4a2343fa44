/*
 * Splits "a||b||c" on "||" into a SearchCondition made from the first three parts.
 */
using GarmeNix.Api.Common;

namespace GarmeNix.Upload;

class ParentSearchConditionParser
{
    public SearchCondition Parse(string inputString)
    {
        var propertyinputArray = inputString.Split(new[] { "||" }, StringSplitOptions.None);

        return new SearchCondition(propertyinputArray[0], propertyinputArray[1], propertyinputArray[2]);
    }
}
