/*
 * Names the value formats a property or field can take, numbered 0 to 13; no member is given the
 * value 10.
 */
using System;

namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum PropertyOrFieldFormat
    {
        String = 0,
        Number = 1,
        Boolean = 2,
        Date = 3,
        Datetime = 4,
        Decimal = 5,
        Text = 6,
        Currency = 7,
        Enum = 8,
        Object = 9,
        BigNumber = 11,
        Xml = 12,
        Geography = 13
    }
}
