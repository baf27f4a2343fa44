using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;


namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
  /// <summary>
  /// Response containing all types of Admin lookups.  Not all fields are populated for all lookup requests.  &lt;br /&gt;&lt;br /&gt; For example, Regional Storage locations (&#39;files/lookups/RegionalStorageLocation&#39;) will return in the &#39;RegionalStorageLocation&#39; field. Get security policies (&#39;management/policies&#39;) will return in the &#39;Policies&#39; field.  &lt;br /&gt;&lt;br /&gt; Note: The &#39;ProfileAttribute&#39; and &#39;ParentProfileAttribute&#39; objects are only populated for lookups for ProfileAttribute Domain Types (&#39;properties/lookups&#39;).
  /// </summary>
  [DataContract]
    public class AdminLookupResponse
    { 
        /// <summary>
        /// The collection of values for the Admin lookup
        /// </summary>
        /// <value>The collection of values for the Admin lookup</value>
        [DataMember(Name="Values", EmitDefaultValue=false)]
        public List<AdminLookupResponseValues> Values { get; set; }
        /// <summary>
        /// The collection of Regional Storage locations
        /// </summary>
        /// <value>The collection of Regional Storage locations</value>
        [DataMember(Name="RegionalStorageLocation", EmitDefaultValue=false)]
        public List<RegionalStorageLocation> RegionalStorageLocation { get; set; }
        /// <summary>
        /// The collection of Private Storage locations
        /// </summary>
        /// <value>The collection of Private Storage locations</value>
        [DataMember(Name="PrivateStorageLocation", EmitDefaultValue=false)]
        public List<PrivateStorageLocation> PrivateStorageLocation { get; set; }
        /// <summary>
        /// The collection of ? that serve as the Ancestors of the requested lookup
        /// </summary>
        /// <value>The collection of ? that serve as the Ancestors of the requested lookup</value>
        [DataMember(Name="Ancestors", EmitDefaultValue=false)]
        public List<Ancestor> Ancestors { get; set; }
        /// <summary>
        /// True if FlexStore is enabled, otherwise False.
        /// </summary>
        /// <value>True if FlexStore is enabled, otherwise False.</value>
        [DataMember(Name="FlexStoreEnabled", EmitDefaultValue=false)]
        public bool? FlexStoreEnabled { get; set; }
        /// <summary>
        /// True if ShowPolicies is enabled, otherwise False.
        /// </summary>
        /// <value>True if ShowPolicies is enabled, otherwise False.</value>
        [DataMember(Name="ShowPolicies", EmitDefaultValue=false)]
        public bool? ShowPolicies { get; set; }
        /// <summary>
        /// The collection of Security Policies.
        /// </summary>
        /// <value>The collection of Security Policies.</value>
        [DataMember(Name="Policies", EmitDefaultValue=false)]
        public List<DlpPolicy> Policies { get; set; }
        /// <summary>
        /// True if ShowClassifications is enabled, otherwise False.
        /// </summary>
        /// <value>True if ShowClassifications is enabled, otherwise False.</value>
        [DataMember(Name="ShowClassifications", EmitDefaultValue=false)]
        public bool? ShowClassifications { get; set; }
        /// <summary>
        /// The collection of Security Classifications.
        /// </summary>
        /// <value>The collection of Security Classifications.</value>
        [DataMember(Name="Classifications", EmitDefaultValue=false)]
        public List<DataClassification> Classifications { get; set; }
        /// <summary>
        /// If this is a multi-page request the next offset to return. -1 if no more items are available.
        /// </summary>
        /// <value>If this is a multi-page request the next offset to return. -1 if no more items are available.</value>
        [DataMember(Name="NextOffset", EmitDefaultValue=false)]
        public int? NextOffset { get; set; }
        /// <summary>
        /// Number of items returned in this request.
        /// </summary>
        /// <value>Number of items returned in this request.</value>
        [DataMember(Name="Count", EmitDefaultValue=false)]
        public int? Count { get; set; }
        /// <summary>
        /// ProfileAttribute Lookup. Only populated when requesting a ProfileAttribute lookup.
        /// </summary>
        /// <value>ProfileAttribute Lookup. Only populated when requesting a ProfileAttribute lookup.</value>
        [DataMember(Name="ProfileAttribute", EmitDefaultValue=false)]
        public ProfileAttributeModel ProfileAttribute { get; set; }
        /// <summary>
        /// The collection of ProfileAttribute that serve as the Ancestors of the requested lookup. Only populated when requesting a ProfileAttribute lookup. Useful for pulling multiple levels of lookups simultaneously
        /// </summary>
        /// <value>The collection of ProfileAttribute that serve as the Ancestors of the requested lookup. Only populated when requesting a ProfileAttribute lookup. Useful for pulling multiple levels of lookups simultaneously</value>
        [DataMember(Name="ParentProfileAttribute", EmitDefaultValue=false)]
        public ProfileAttributeModel ParentProfileAttribute { get; set; }
    }
}
