/*
 * Exception carrying the field name that could not be found, both in its message and in FieldName.
 */
using System;

namespace GarmeNix.MetadataQuery.Exceptions;

public class SearchFieldNotFound : Exception
{
    public string FieldName { get; }

    public SearchFieldNotFound(string fieldName)
        : base("Could not find search field '" + fieldName + "'")
    {
        FieldName = fieldName;
    }
}
