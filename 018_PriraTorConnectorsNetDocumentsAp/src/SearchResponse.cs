using System.Collections.Generic;
using Newtonsoft.Json;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models {
  /// <summary>
  /// Pages are chained by SkipToken: pass it back to fetch the next page, and a null token means no
  /// further page was returned. Each property stays null when its key is absent, and
  /// EmitDefaultValue=false leaves null members out when serialized, so null TotalFound means "not
  /// reported", not zero.
  /// </summary>
  [DataContract]
  public class SearchResponse {
    /// <summary>
    /// Gets or Sets Facets
    /// </summary>
    [DataMember(Name="Facets", EmitDefaultValue=false)]
    public List<Facet> Facets { get; set; }

    /// <summary>
    /// Gets or Sets Search
    /// </summary>
    [DataMember(Name="Search", EmitDefaultValue=false)]
    public RecentSearch Search { get; set; }

    /// <summary>
    /// Gets or Sets Errors
    /// </summary>
    [DataMember(Name="Errors", EmitDefaultValue=false)]
    public List<ErrorModel> Errors { get; set; }

    /// <summary>
    /// Gets or Sets MetaData
    /// </summary>
    [DataMember(Name="MetaData", EmitDefaultValue=false)]
    public object MetaData { get; set; }

    /// <summary>
    /// Gets or Sets Results
    /// </summary>
    [DataMember(Name="Results", EmitDefaultValue=false)]
    public List<DocumentModel> Results { get; set; }

    /// <summary>
    /// Gets or Sets TotalFound
    /// </summary>
    [DataMember(Name="TotalFound", EmitDefaultValue=false)]
    public long? TotalFound { get; set; }

    /// <summary>
    /// Gets or Sets SkipToken
    /// </summary>
    [DataMember(Name="SkipToken", EmitDefaultValue=false)]
    public string SkipToken { get; set; }
  }

}
