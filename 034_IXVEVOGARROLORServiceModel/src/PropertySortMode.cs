/*
 * Names sixteen sort modes for properties, each pinned to an explicit value from 0 to 15 with no
 * gaps, so reordering the members leaves their numbers unchanged.
 */
using System;

namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum PropertySortMode
    {
        None = 0,
        AlphaNoCase = 1,
        AlphaCase = 2,
        Numeric = 3,
        Icon = 4,
        OwnerEvent = 5,
        Date = 6,
        Time = 7,
        DateTime = 8,
        FileSize = 9,
        AlphaNoCaseEnhanced = 10,
        AlphaCaseEnhanced = 11,
        Currency = 12,
        Url = 13,                // the underlying value is string => native PropType = TrimArgValue::USERDEFS_MODTYPE_STRING
        Email = 14,
        Decimal = 15
    }
}
