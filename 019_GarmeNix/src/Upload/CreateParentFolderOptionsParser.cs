/*
 * Parses the "|||"-delimited options for creating a parent folder: type id, folder name and an
 * optional search condition.
 */
using System;
using GarmeNix.Api.Common;

namespace GarmeNix.Upload;

internal class CreateParentFolderOptionsParser
{
    public CreateParentFolderOptions Parse(string inputValue)
    {
        // TypeId|FolderName|SearchCondition
        string[] parts = inputValue.Split(new[] { "|||" }, 3, StringSplitOptions.None);
        // The split stops at three parts, so a search condition may itself contain "|||".
        // "T|||Docs" gives two parts and no condition, and a single part throws.
        if (parts.Length < 2)
        {
            throw new ArgumentException("CreateParentFolderOptions string is missing one or more parts");
        }

        SearchCondition? searchCondition = null;
        if (parts.Length == 3)
        {
            searchCondition = new ParentSearchConditionParser().Parse(parts[2]);
        }

        // Catalogue field values are always left null here.
        return new CreateParentFolderOptions
        {
            TypeId = parts[0],
            FolderName = parts[1],
            SearchCondition = searchCondition,
            CatalogueFieldValues = null
        };
    }
}
