/*
 * Parses the "|||"-delimited options for creating a parent file: type id, file name, home location
 * id and an optional search condition, which a separate parser reads.
 */
using System;
using GarmeNix.Api.Common;

namespace GarmeNix.Upload;

internal class CreateParentFileOptionsParser
{
    public CreateParentFileOptions Parse(string inputValue)
    {
        // TypeId|FileName|HomeLocation|SearchCondition
        string[] parts = inputValue.Split(new[] { "|||" }, 4, StringSplitOptions.None);
        // The split stops at four parts, so any further "|||" stays inside the search-condition
        // text. "T|||a.pdf|||L" gives three parts and no condition, and fewer parts throw.
        if (parts.Length < 3)
        {
            throw new ArgumentException("CreateParentFileOptions string is missing one or more parts");
        }

        SearchCondition? searchCondition = null;
        if (parts.Length == 4)
        {
            searchCondition = new ParentSearchConditionParser().Parse(parts[3]);
        }

        // Catalogue field values are always left null here.
        return new CreateParentFileOptions
        {
            TypeId = parts[0],
            FileName = parts[1],
            HomeLocationId = parts[2],
            SearchCondition = searchCondition,
            CatalogueFieldValues = null
        };
    }
}
