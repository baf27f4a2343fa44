/*
 * Exception carrying the operator name that could not be found, both in its message and in
 * OperatorName.
 */
using System;

namespace GarmeNix.MetadataQuery.Exceptions;

public class SearchOperatorNotFound : Exception
{
    public string OperatorName { get; }

    public SearchOperatorNotFound(string operatorName)
        : base("Could not find search operator '" + operatorName + "'")
    {
        OperatorName = operatorName;
    }
}
