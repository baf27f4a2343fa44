/*
 * Names ten queue item attributes, numbered from 0 in declaration order and ending with
 * ExtendedStatus at 9.
 */
using System;

namespace IXVEVO.GARROLOR.ServiceModel
{
    public enum QueueItemAttributes
    {
        ShortName,
        Type,
        Size,
        Date,
        FullName,
        Status,
        RecordUri,
        RecordId,
        RecordTitle,
        ExtendedStatus
    }
}
