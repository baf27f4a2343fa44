using System;
using System.Web;

using ServiceStack;
using ServiceStack.DataAnnotations;

using System.Xml.Serialization;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Paging, sorting, aggregation and filter options shared by all searches.
    /// </summary>
    public interface ITrimSearch : IMainObjectRequest
    {
		/// <summary>
		/// the number of results to return per page
		/// </summary>
		int pageSize { get; set; }

		/// <summary>
		/// Nullable; when set it identifies an earlier search to build on.
		/// </summary>
		long? FromSearch { get; set; }
        bool ApplyDefaults { get; set; }
        /// <summary>
        /// sets the search to return BaseObjects limited by the page size if no other parameters are used, 
        /// or the server is not configured to disallow generic searches
        /// </summary>
        bool SetOptionsToDefault { get; set; }

        /// <summary>
        /// A list of the fields to sort the search results by. Prefix with ! for descending sort order.
        /// </summary>
        String[] sortBy { get; set; }

        /// <summary>
        /// adhoc settings in the UI for which searches to execute. 
        /// </summary>
        Int32? purpose { get; set; }
        /// <summary>
        /// Int64 companion to purpose, for values wider than purpose can carry.
        /// </summary>
        Int64? purposeExtra { get; set; }

		/// <summary>
		/// stores the start integer which indicates where to start (as in start at the 4th object, and don't retrieve anything before that)
		/// </summary>
        Int32 start { get; set; }
        /// <summary>
        /// Nullable so that the server default applies when omitted.
        /// </summary>
        Boolean? ResultsOnly { get; set; }
        /// <summary>
        /// indicates to the server that I want the count back as "x-total-count" rather than returning everything and counting it
        /// </summary>
        Boolean? CountResults { get; set; }

        // for IDOL - all query
        String Filter { get; set; }

        // for IDOL all query
        String[] Options { get; set; }

        // see TrimMainObjectSearch  - will do a text base exclude record type thing automatically
        Boolean HideCustomRecordTypes { get; set; }
        

        /// <summary>
        /// Field name used to group results; the following members tune that grouping.
        /// </summary>
        String AggregateBy { get; set; }
        
        /// <summary>
        /// Upper limit on the number of distinct aggregate keys returned.
        /// </summary>
        Int64 MaxAggregateKeyValues { get; set; }

        /// <summary>
        /// Limits the returned results to those under the given aggregate keys.
        /// </summary>
        String[] ShowResultsForKeys { get; set; }

        AggregationSortOrder AggregationSortOrder { get; set; }

        DateAggregationType DateAggregationMethod { get; set; }

        RecordTypeFilter? RecordTypeFilter { get; set; }

        Boolean AddToRecentSearchMethods { get; set; }

        // for TrimSearchAcknowlegemnts
        XdmsSystem? AcknowledgmentType { get; set; }
		/// <summary>
		/// Name used with AcknowledgmentType when searching acknowledgements.
		/// </summary>
		String Consignment { get; set; }


    }

}
