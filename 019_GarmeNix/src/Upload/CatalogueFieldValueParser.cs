/*
 * Parses a flat "||"-delimited string into catalogue field values by reading it as consecutive
 * triples of catalogue id, field name and field value.
 */
using System;
using System.Collections.Generic;
using GarmeNix.Api.Common;

namespace GarmeNix.Upload;

internal class CatalogueFieldValueParser
{
    public IReadOnlyList<CatalogueFieldValue> ParseMany(string inputValue)
    {
        // return list of tuples <catalogue_id, field_name, field_value>
        var parts = inputValue.Split(new[] { "||" }, StringSplitOptions.None);
        // A part count that is not divisible by three throws. An empty string splits into one
        // part, so it throws too.
        if (parts.Length % 3 != 0)
        {
            throw new ArgumentException("CatalogueFieldValue string has invalid number of parts");
        }

        var list = new List<CatalogueFieldValue>();
        // Parts are not trimmed. "c1||Size||L||c2||Colour||Red" yields two entries.
        for (var i = 0; i < parts.Length; i += 3)
        {
            list.Add(new CatalogueFieldValue()
            {
                CatalogueId = parts[i + 0],
                FieldName = parts[i + 1],
                FieldValue = parts[i + 2],
            });
        }

        return list;
    }
}
