using System;
using System.Collections;
using System.Collections.Generic;



namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// provides a common response interface for search operations for returns JSON/HTML VS CSV or other  
    /// </summary>
    public interface ITrimMainObjectSearchResponse
    {

        /// <summary>
        /// Returns results as a non-generic list so that any object type fits.
        /// </summary>
        IList GetSimpleResults();
        /// <summary>
        /// Property and field definitions that describe the returned columns.
        /// </summary>
        PropertiesDictionary PropertiesAndFields { get; set; }

        /// <summary>
        /// The TRIM type of this response
        /// </summary>
        BaseObjectTypes TrimType { get; set; }

        /// <summary>
        /// True if the native operation used to retrieve the matching properties has its
        /// own method to determine if more results exist.
        /// </summary>
        Boolean HasMoreItems { get; set; }
        /// <summary>
        /// The minimum number of results that are available. Especially important if bHasMoreItems is true.
        /// If you do not know the count, only return the number of rows returned to you.
        /// This is used in scrolling lists to determine if there is more that can be fetched.
        /// </summary>
        Int64 MinimumCount { get; set; }
    }
}
