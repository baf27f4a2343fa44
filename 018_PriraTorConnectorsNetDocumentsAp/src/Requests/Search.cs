using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests
{
    /// <summary>
    /// Search body. With EmitDefaultValue false, a Count of 0 and false flags are left out, so
    /// setting false is the same as not setting it.
    /// </summary>
    [DataContract]
    public class Search
    {
        /// <summary>
        /// A public field, not a property, but still serialized because of DataMember.
        /// </summary>
        [DataMember(Name = "Facets", EmitDefaultValue = false)]
        public List<string> Facets;

        [DataMember(Name = "MetaData", EmitDefaultValue = false)]
        public SearchMetaData MetaData { get; set; }

        /// <summary>
        /// Only return this number of records
        /// </summary>
        [DataMember(Name = "Count", EmitDefaultValue = false)]
        public int Count { get; set; }

        /// <summary>
        /// Used to retrieve the extra ST
        /// </summary>
        [DataMember(Name = "skipToken", EmitDefaultValue = false)]
        public string SkipToken { get; set; }

        /// <summary>
        /// Specific list of field names to return. Specifying field names will ignore metaData CustomLayout settings.
        /// </summary>
        [DataMember(Name = "AttributesToReturn", EmitDefaultValue = false)]
        public List<string> AttributesToReturn { get; set; }

        /// <summary>
        /// Duplicate field names act on a first come first served basis, so if you need multiple sorting orders on the same field then use a dummy field with a constant value of ""
        /// </summary>
        [DataMember(Name = "SortBy", EmitDefaultValue = false)]
        public List<QuerySortOption> SortBy { get; set; }

        /// <summary>
        /// Field Name/Value pairs to include in the query.
        /// </summary>
        [DataMember(Name = "FieldQueries", EmitDefaultValue = false)]
        public List<FieldQuery> FieldQueries { get; set; }

        /// <summary>
        /// Setting this true will ignore any SortBy values and use the default FAST sort
        /// </summary>
        [DataMember(Name = "DefaultFASTSort", EmitDefaultValue = false)]
        public bool DefaultFASTSort { get; set; }

        /// <summary>
        /// Deprecated setting, always include this and set to true
        /// </summary>
        [DataMember(Name = "NewScope", EmitDefaultValue = false)]
        public bool NewScope { get; set; }

        /// <summary>
        /// Deprecated setting, always include this and set to true
        /// </summary>
        [DataMember(Name = "NewSearch", EmitDefaultValue = false)]
        public bool NewSearch { get; set; }

        /// <summary>
        /// Null leaves the member out of the serialized body.
        /// </summary>
        [DataMember(Name = "Cabinets", EmitDefaultValue = false)]
        public List<string> Cabinets { get; set; }

        /// <summary>
        /// The ID of the folder or workspace to limit the query scope to.
        /// </summary>
        [DataMember(Name = "ContainerId", EmitDefaultValue = false)]
        public string ContainerId { get; set; }

        /// <summary>
        /// Deprecated. Search Flags are no longer used to control the result of the search. These search flags are no longer respected.
        /// </summary>
        [DataMember(Name = "SearchFlags", EmitDefaultValue = false)]
        public string SearchFlags { get; set; }
    }
}
