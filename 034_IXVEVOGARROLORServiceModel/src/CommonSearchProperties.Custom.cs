/*
 * Abstract base holding the query-string options that search requests share: which properties or
 * property sets to return, sort and filter clauses, paging, an optional saved search to start
 * from, and flags that apply the user's defaults. The PROPSET_ constants name the built-in
 * property sets, and the HELP_ constants hold the text shown in the API metadata. The constructor
 * calls InitProperties, which makes sure Properties is a list, so derived code can add to it
 * without a null check. PropertySets and sortBy stay null when not supplied.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    public abstract class CommonSearchProperties
    {
        /// <summary>
        /// String names of the built-in property sets that callers may place in PropertySets.
        /// </summary>
        public const string PROPSET_FOR_DATA_ENTRY_FORM = "ForDataEntry";
        public const string PROPSET_FROM_SEARCH = "FromSearch";
        public const string PROPSET_DATA_GRID_VISIBLE = "DataGridVisible";
        public const string PROPSET_DETAILED = "Detailed";
        public const string PROPSET_DETAILS = "Details";
        public const string PROPSET_ALL = "All";
        /// <summary>
        /// Description strings for ApiMember attributes, which accept only compile-time constants.
        /// </summary>
        public const string HELP_PROPERTIES = "A comma seperated list of object properties, e.g. RecordNumber,RecordTitle.";
        public const string HELP_DESCENDANT_PROPERTIES = " A comma separated list of object properties, applies only to object properties of this and lower level properties e.g. RecordNumber,RecordTitle.";
        public const string HELP_PROPERTY_SETS = "One or more pre-defined property sets, select from DataGridVisible, Detailed, FromSearch, All or a custom property set as defined in your service configuration.\n Note: For StreamSearch only custom property sets are supported, not built-in (such as DataGridVisible)";
        public const string HELP_PROPERTY_VALUE = "Include the raw value, the string value, or both in the results.";
        public const string HELP_STRING_DISPLAY_TYPE = "If returning the string value which format to use.";

        public CommonSearchProperties()
        {

            InitProperties();
        }

        static string[] GetPropertySets()
        {
            return new string[0];
        }

        /// <summary>
        /// Public so it can be run again after binding. It only replaces a null Properties and
        /// never clears an existing list.
        /// </summary>
        public void InitProperties()
        {
            if ( Properties == null )
            {
                Properties = new List<string>();
            }
        }

        [ApiMember(DataType = "string", IsRequired = false, AllowMultiple = true, ParameterType = "query", Name = "properties", Description = HELP_PROPERTIES)]
        public List<string> Properties { get; set; }

        [ApiMember(DataType = "string", IsRequired = false, ParameterType = "query", AllowMultiple = true, Name = "propertySets", Description = HELP_PROPERTY_SETS)]
        public List<string> PropertySets { get; set; }

        [ApiMember(DataType = "string", IsRequired = false, ParameterType = "query", AllowMultiple = true, Name = "sortBy", Description = "A comma seperated list of search clause Ids.  Use - to specify descending.  E.g. 'Number-' to sort Records by number descending.")]
        public string[] sortBy { get; set; }

        [ApiMember(DataType = "string", IsRequired = false, ParameterType = "query", AllowMultiple = false, Name = "filter", Description = "A space seperated list of search clauses to apply as a filter.")]
        public string Filter { get; set; }

        /// <summary>
        /// Holds 0 when omitted, and the description says the configured default page size then
        /// applies.
        /// </summary>
        [ApiMember(DataType = "integer", IsRequired = false, ParameterType = "query", Name = "pageSize", Description = "The number of items to return in each page of results, if empty defaults to default value set in configuration.")]
        public int pageSize { get; set; }

        /// <summary>
        /// Positions start at 1: 0 (omitted) and 1 both mean the first item, and start=3 skips the
        /// first two.
        /// </summary>
        [ApiMember(DataType = "integer", IsRequired = false, ParameterType = "query", Name = "start", Description = "The position in the result set to start, empty (or 1) to start at the beginning, 2 to start at the second object, 3 at the third, etc.")]
        public int start { get; set; }

        /// <summary>
        /// Nullable so that a missing saved search can be told apart from Uri 0.
        /// </summary>
        [ApiMember(DataType = "integer", IsRequired = false, ParameterType = "query", AllowMultiple = false, Name = "fromSearch", Description = "The uri of a Saved Search from which to construct this search.")]
        public long? FromSearch { get; set; }

        /// <summary>
        /// The DataMember Name fixes the serialized key to the property name.
        /// </summary>
        [ApiMember(DataType = "boolean", Verb = "GET", IsRequired = false, ParameterType = "query", Name = "ApplyDefaults", Description = "True to apply the user's default filter and sort to this search.")]
        [DataMember(Name = "ApplyDefaults")]
        public bool ApplyDefaults { get; set; }

        [ApiMember(DataType = "boolean", Verb = "GET", IsRequired = false, ParameterType = "query", Name = "SetOptionsToDefault", Description = "True to apply the user's default options to this search.")]
        [DataMember(Name = "SetOptionsToDefault")]
        public bool SetOptionsToDefault { get; set; }
    }
}
