using System;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Status of an IDOL Index
    /// </summary>
    public enum  IdolIndexStatus : int 
    {
        /// <summary>
        /// Not indexed.
        /// </summary>
        NotIndexed = 0,
        /// <summary>
        /// IDOL indexing is in progress.
        /// </summary>
        InProgress = 1,
        /// <summary>
        /// IDOL index has been completed.
        /// </summary>
        Complete = 2,
    }
}
