using System;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Members carry implicit codes 0, 1 and 2, so inserting a member before Both would shift its
    /// code.
    /// </summary>
    public enum PropertyType
    {
        Raw,  // as it comes from the database
        String, // a string always
        Both // both a the raw value, such as an entity number or Database.GetTypeId() and a string description

    }
}
