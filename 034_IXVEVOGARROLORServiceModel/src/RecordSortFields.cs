/*
 * Names the fields records can be sorted by, from None = 0 counting up implicitly to MediaType =
 * 17.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
        // these are to match what the RecordSearch.Sorting enumeration provides.
        public enum RecordSortFields
        {
            /// <summary>
            /// Only None has a pinned value, so inserting a member shifts the value of every one
            /// after it.
            /// </summary>
            None = 0,
            Number,
            FreeTitle,
            ExternalId,
            DateRegistered,
            DateCreated,
            DateDue,
            DateClosed,
            Priority,
            Consignment,
            DateInactive,
            DateLastAction,
            RecordType,
            StructuredTitle,
            DateFinalized,
            DatePublished,
            DateUpdated,
            MediaType
        }
}
