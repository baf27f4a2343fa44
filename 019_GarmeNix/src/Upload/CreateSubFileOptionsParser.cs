/*
 * Parses one string of segments separated by "|||" into the options for creating a sub file. The
 * first three segments are taken by position as type id, file name and home location id. Later
 * segments are either NAME=value attributes or the start of catalogue field values, which
 * CatalogueFieldValueParser parses from that point to the end. The positional values are checked
 * only after the scan, so missing or blank ones surface as a ParseException.
 */
using GarmeNix.Api.Common;
using GarmeNix.Common.Exceptions;
using System.Text.RegularExpressions;

namespace GarmeNix.Upload;

internal class CreateSubFileOptionsParser
{
    public CreateSubFileOptions Parse(string inputValue)
    {
        string? fileTypeId = null;
        string? fileName = null;
        string? homeLocationId = null;
        string? disposalScheduleId = null;
        string? fileNumber = null;
        string? primaryKeyword = null;
        // Optional results stay null when the input never sets them, and reach the options as
        // null.
        IReadOnlyList<CatalogueFieldValue>? additionalCatalogueFieldValues = null;

        int valueOffset = 0;
        int valueIndex = 0;
        while (valueOffset < inputValue.Length)
        {
            int nextDivider = inputValue.IndexOf("|||", valueOffset);
            if (nextDivider == -1)
            {
                // With no further divider the segment runs to the end of the input. A trailing
                // "|||" gives no empty segment, because the offset then equals the length.
                nextDivider = inputValue.Length;
            }

            int valueLength = nextDivider - valueOffset;
            string currentValue = inputValue.Substring(valueOffset, valueLength);

            if (valueIndex >= 3)
            {
                // `XXX=ABC` format.
                Match match = Regex.Match(currentValue, "^[A-Z]+=", RegexOptions.IgnoreCase);
                if (match.Success)
                {
                    // The split is capped at two pieces, so a value may itself contain "=":
                    // "FILENUMBER=a=b" gives name FILENUMBER and value "a=b". A repeated name
                    // overwrites the earlier value.
                    string[] parts = currentValue.Split(new[] { "=" }, 2, StringSplitOptions.None);
                    string attributeName = parts[0];
                    string attributeValue = parts[1];

                    if (string.IsNullOrEmpty(attributeName))
                    {
                        throw new ParseException("Create Sub File", "Attribute name cannot be blank");
                    }

                    switch (attributeName.ToUpperInvariant())
                    {
                        case "DISPOSALID":
                            disposalScheduleId = attributeValue;
                            break;
                        case "PRIMARYKEYWORD":
                            primaryKeyword = attributeValue;
                            break;
                        case "FILENUMBER":
                            fileNumber = attributeValue;
                            break;
                        default:
                            throw new ParseException("Create Sub File", $"Attribute name '{attributeName}' is not supported");
                    }
                }
                else
                {
                    // Catalogue values may contain "|||" themselves, so the whole remainder is
                    // taken. Moving the divider to the end makes this the loop's last pass.
                    nextDivider = inputValue.Length;
                    currentValue = inputValue.Substring(valueOffset);

                    CatalogueFieldValueParser parser = new CatalogueFieldValueParser();
                    additionalCatalogueFieldValues = parser.ParseMany(currentValue);
                }
            }
            else
            {
                switch (valueIndex)
                {
                    case 0:
                        fileTypeId = currentValue;
                        break;
                    case 1:
                        fileName = currentValue;
                        break;
                    case 2:
                        homeLocationId = currentValue;
                        break;
                }
            }
            // Example: "T1|||Report|||L9|||FILENUMBER=42" gives segments at offsets 0, 5, 14 and
            // 19. After the last one the offset passes the length and the loop stops.
            valueOffset = nextDivider + "|||".Length;
            valueIndex++;
        }

        // Blank or whitespace-only positional parts are rejected here, including when the input is
        // empty and the loop never ran.
        if (string.IsNullOrWhiteSpace(fileTypeId))
        {
            throw new ParseException("Create Sub File", "File Type Id part cannot be blank");
        }
        if (string.IsNullOrWhiteSpace(fileName))
        {
            throw new ParseException("Create Sub File", "File Name part cannot be blank");
        }
        if (string.IsNullOrWhiteSpace(homeLocationId))
        {
            throw new ParseException("Create Sub File", "Home Location Id part cannot be blank");
        }

        return new CreateSubFileOptions
        {
            TypeId = fileTypeId,
            FileName = fileName,
            HomeLocationId = homeLocationId,
            DisposalSchedule = disposalScheduleId,
            FileNumber = fileNumber,
            PrimaryKeyword = primaryKeyword,
            CatalogueFieldValues = additionalCatalogueFieldValues
        };
    }
}
