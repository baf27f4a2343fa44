/*
 * Parses sub folder options. ParseMany trims the input and splits it on "||||" into one entry per
 * folder. Parse splits each entry on "|||" into type id, folder name and optional catalogue field
 * values.
 */
using GarmeNix.Api.Common;

namespace GarmeNix.Upload;

internal class CreateSubFolderOptionsParser
{
    public IReadOnlyList<CreateSubFolderOptions> ParseMany(string inputValue)
    {
        return inputValue.Trim()
            .Split(new [] { "||||" }, StringSplitOptions.None)
            .Select(Parse)
            .ToArray();
    }

    public CreateSubFolderOptions Parse(string inputValue)
    {
        // The limit of three keeps any further "|||" inside the third part for the catalogue
        // parser. "T|||Name" gives two parts and no attributes.
        string[] parts = inputValue.Split(new [] { "|||" }, 3, StringSplitOptions.None);
        if (parts.Length < 2)
        {
            throw new ArgumentException("CreateSubFolderOptions string is missing one or more parts");
        }

        IReadOnlyList<CatalogueFieldValue>? attributes = null;
        if (parts.Length == 3)
        {
            var catalogueFieldValueParser = new CatalogueFieldValueParser();
            attributes = catalogueFieldValueParser.ParseMany(parts[2]);
        }

        return new CreateSubFolderOptions
        {
            TypeId = parts[0],
            FolderName = parts[1],
            CatalogueFieldValues = attributes
        };
    }
}
