/*
 * Search request DTOs that share one abstract base of query options. PostSearch takes the query
 * over POST /Search, FormSearch takes GET or POST /FormSearch, and TrimMainObjectSearch has the
 * same shape without a route attribute of its own. Each concrete class declares its own TrimType,
 * and the query-string classes add q. BaseTrimMainObjectSearch gathers property selection,
 * counting, aggregation, stack-builder and consignment options.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ServiceStack;
using System.Linq;

namespace IXVEVO.GARROLOR.ServiceModel
{
  #region PostSearch

  /// <summary>
  /// POST lets the query travel in the request body, which suits queries too long for a URL.
  /// </summary>
  [Route("/Search", "POST")]
  public class PostSearch : BaseTrimMainObjectSearch, ITrimQuerySearch
  {
    [ApiMember(Name = "TrimType", DataType = "string", IsRequired = true)]
    [ApiAllowableValues("TrimType", typeof(BaseObjectTypes))]
    public BaseObjectTypes TrimType { get; set; }

    [ApiMember(Name = "q", DataType = "string", IsRequired = true, Description = "Enter a search query, e.g. 'all' to get all objects.")]
    public virtual string q { get; set; }
  }

  #endregion

  #region FormSearch

  /// <summary>
  /// Bound from either the query string or the body, since both GET and POST map here.
  /// </summary>
  [Route("/FormSearch", "GET,POST")]
  public class FormSearch : BaseTrimMainObjectSearch, IMainObjectRequest, ITrimSearch
  {
    /// <summary>
    /// The base constructor runs first and sets PropertyValue to Raw, then this body sets TrimType;
    /// values bound after construction replace both defaults.
    /// </summary>
    public FormSearch()
    {
      // Defaults the search to Records, so a form search that omits TrimType still has a type.
      TrimType = BaseObjectTypes.Record;
    }
    /// <summary>
    /// Unlike PostSearch, this TrimType is documented as a GET query parameter.
    /// </summary>
    [ApiMember(Name = "TrimType", DataType = "string", IsRequired = true, Verb= "GET", ParameterType = "query")]
    [ApiAllowableValues("TrimType", typeof(BaseObjectTypes))]
    public BaseObjectTypes TrimType { get; set; }
  }
  #endregion

  #region TrimMainObjectSearch
  /// <summary>
  /// Marks q as optional, where PostSearch and PollingSearch mark it required.
  /// </summary>
  public class TrimMainObjectSearch : BaseTrimMainObjectSearch, ITrimQuerySearch
  {
    [ApiMember(Name = "q", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query", Description="Enter a search query, e.g. 'all' to get all objects.")]
    public virtual string q { get; set; }

    /// <summary>
    /// Carries no ApiMember, so it does not show among the documented parameters.
    /// </summary>
    public BaseObjectTypes TrimType { get; set; }
  }

  #endregion

  #region BaseTrimMainObjectSearch

  /// <summary>
  /// Abstract, so it is only used through the search DTOs above; all of its options are optional.
  /// </summary>
  public abstract class BaseTrimMainObjectSearch : CommonSearchProperties
  {
    /// <summary>
    /// Every derived search starts with PropertyValue set to Raw, so it is null only when a request
    /// explicitly clears it.
    /// </summary>
    public BaseTrimMainObjectSearch()
    {
      PropertyValue = PropertyType.Raw;
    }

    /// <summary>
    /// AllowMultiple lets the list come from repeated query parameters as well as a comma separated
    /// value.
    /// </summary>
    [ApiMember(Name = "descendantProperties", DataType = "string", IsRequired = false, ParameterType = "query", AllowMultiple = true,
      Description = " A comma separated list of object properties, applies only to object properties of this and lower level properties e.g. RecordNumber,RecordTitle.")]
    public List<string> DescendantProperties { get; set; }

    [ApiMember(Name = "PropertyValue", DataType = "string", IsRequired = false, ParameterType = "query",
      Description = "Include the raw value, the string value, or both in the results.")]
    [ApiAllowableValues("PropertyValue", typeof(PropertyType))]
    public PropertyType? PropertyValue { get; set; }

    [ApiMember(Name = "stringDisplayType", DataType = "string", IsRequired = false, ParameterType = "query",
      Description = "If returning the string value which format to use.")]
    [ApiAllowableValues("stringDisplayType", typeof(StringDisplayType))]
    public StringDisplayType? StringDisplayType { get; set; }

    /// <summary>
    /// Nullable, so an absent filter stays null and can be told apart from a purpose of 0.
    /// </summary>
    [ApiMember(Name = "purpose", DataType = "integer", IsRequired = false, ParameterType = "query", Description = "A special property to filter search results based on object Purpose enum values.")]
    public int? purpose { get; set; }

    /// <summary>
    /// Read together with purpose; on its own it has no documented meaning.
    /// </summary>
    [ApiMember(Name = "purposeExtra", DataType = "integer", IsRequired = false, ParameterType = "query", Description = "Necessary as a supplement to some purposes.  The ObjectDef service provides information on the enum or TrimMainObject type to specify, in particular ObjectDef.ExtraPurposeEnums, ObjectDef.ExtraPurposeObjectTypes, and HaveExtraPurposeParamater.")]
    public long? purposeExtra { get; set; } // either enum or ObjectTyep.Uri

    /// <summary>
    /// Plain bool, so an absent flag is false and property definitions are left out by default.
    /// </summary>
    [ApiMember(Name = "includePropertyDefs", DataType = "boolean", IsRequired = false, ParameterType = "query",
      Description = "True to return an array of the Property Definitions used by properties in this response.")]
    [DataMember(Name = "includePropertyDefs")]
    public bool IncludePropertyDefs { get; set; }

    /// <summary>
    /// The wire name is excludeCount while the C# name is ResultsOnly, so searches for either name
    /// must check both.
    /// </summary>
    [ApiMember(Name = "excludeCount", DataType = "boolean", IsRequired = false, ParameterType = "query",
      Description = "Returning the TotalResults and SearchTitle can degrade performance. Set to true if TotalResults and SearchTitle are not required.")]
    [DataMember(Name = "excludeCount")]
    public bool? ResultsOnly { get; set; }

    /// <summary>
    /// Nullable, so the caller can leave the choice unset instead of sending false.
    /// </summary>
    [ApiMember(Name = "CountResults", DataType = "boolean", IsRequired = false, ParameterType = "query",
      Description = "CountResults returns the most reliable and the slowest count of the total search results. The resulting count is in the response Count property.")]
    [DataMember(Name = "CountResults")]
    public bool? CountResults { get; set; }

    /// <summary>
    /// Has no ApiMember, so it is not listed among the documented query parameters.
    /// </summary>
    [DataMember(Name = "CustomFieldParameters")]
    public Dictionary<string, string> CustomFieldParameters { get; set; }

    /// <summary>
    /// Each array entry carries its own sign, so one request can switch some options on and others
    /// off.
    /// </summary>
    [ApiMember(Name = "options", DataType = "string", IsRequired = false, ParameterType = "query",
      Description = "Set one or more of the options typically set in User Options for this search only.  Use ids from the /PropertyDef?Get=SearchOptions service, append a minus sign to set to false, otherwise true is assumed.")]
    [DataMember(Name = "options")]
    public string[] Options { get; set; }

    [ApiMember(Name = "hideCustomRecordTypes", DataType = "boolean", IsRequired = false, ParameterType = "query",
      Description = "If this is a Record or Record Type search hides those Record Types marked as private by a custom application.")]
    [DataMember(Name = "hideCustomRecordTypes")]
    public bool HideCustomRecordTypes { get; set; }

    #region Aggregation

    /// <summary>
    /// The aggregation options below only matter when this is set.
    /// </summary>
    [ApiMember(Name = "aggregateBy", DataType = "string", IsRequired = false, ParameterType = "query",
      Description = "A search clause or field to return a list of aggregated results in AggregateResult.")]
    [DataMember(Name = "aggregateBy")]
    public string AggregateBy { get; set; }

    /// <summary>
    /// Non-nullable long, so an omitted limit arrives as 0, the same as an explicit 0.
    /// </summary>
    [ApiMember(Name = "MaxAggregateKeyValues", DataType = "integer", IsRequired = false, ParameterType = "query",
      Description = "Limit the number of aggregate keys values to return.  If there are more keys then the last one in the list will be the 'More' key.")]
    [DataMember(Name = "MaxAggregateKeyValues")]
    public long MaxAggregateKeyValues { get; set; }

    /// <summary>
    /// An array, so several aggregate keys can be expanded in one request.
    /// </summary>
    [ApiMember(Name = "showResultsForKeys", DataType = "string", IsRequired = false, ParameterType = "query",
      Description = "Return the results for a particular key (or keys) in an aggregated search.")]
    [DataMember(Name = "showResultsForKeys")]
    public string[] ShowResultsForKeys { get; set; }

    /// <summary>
    /// Non-nullable enum, so a missing value binds to the member with value 0.
    /// </summary>
    [ApiMember(Name = "aggregationSortOrder", DataType = "string", IsRequired = false, ParameterType = "query",
      Description = "How to sort the aggregate keys.")]
    [DataMember(Name = "aggregationSortOrder")]
    [ApiAllowableValues("aggregationSortOrder", typeof(AggregationSortOrder))]
    public AggregationSortOrder AggregationSortOrder { get; set; }

    /// <summary>
    /// Also non-nullable; it only applies when the aggregation key is a DateTime.
    /// </summary>
    [ApiMember(Name = "dateAggregationMethod", DataType = "string", IsRequired = false, ParameterType = "query",
      Description = "When sorting a DateTime aggregation key how to sort the date.")]
    [DataMember(Name = "dateAggregationMethod")]
    [ApiAllowableValues("dateAggregationMethod", typeof(DateAggregationType))]
    public DateAggregationType DateAggregationMethod { get; set; }

    #endregion Aggregation

    #region StackBuilder

    /// <summary>
    /// Nullable, unlike the aggregation enums, so absence means no record type filter.
    /// </summary>
    [ApiMember(Name = "recordTypeFilter", DataType = "string", IsRequired = false, ParameterType = "query", 
      Description = "Construct the search based on the RecordTypeFilter, will filter and sort the results appropriately.")]
    [DataMember(Name = "recordTypeFilter")]
    [ApiAllowableValues("recordTypeFilter", typeof(RecordTypeFilter))]
    public RecordTypeFilter? RecordTypeFilter { get; set; }

    /// <summary>
    /// Plain bool, so clauses are only added to recent search methods when the caller asks.
    /// </summary>
    [ApiMember(Name = "addToRecentSearchMethods", DataType = "boolean", IsRequired = false, ParameterType = "query", 
      Description = "Any search clauses in this query will be added to the user's recently used search methods.")]
    [DataMember(Name = "addToRecentSearchMethods")]
    public bool AddToRecentSearchMethods { get; set; }

    #endregion StackBuilder

    #region Consignment

    /// <summary>
    /// Works as a pair with AcknowledgmentType; the description asks for both to be set.
    /// </summary>
    [ApiMember(Name = "consignment", DataType = "string", IsRequired = false, ParameterType = "query", 
      Description = "Return all Records waiting for a particular consignment.  Specify a valid search query and also set the acknowledgment type in the acknowledgmentType property.")]
    [DataMember(Name = "consignment")]
    public string Consignment { get; set; }

    /// <summary>
    /// Nullable, so a consignment search without an acknowledgment type shows up as null.
    /// </summary>
    [ApiMember(Name = "acknowledgmentType", DataType = "string", IsRequired = false, ParameterType = "query", 
      Description = "Return all Records waiting for a particular consignment.  Specify an acknowledgment type and also set the condsigment in the consignment property.")]
    [DataMember(Name = "acknowledgmentType")]
    [ApiAllowableValues("acknowledgmentType", typeof(XdmsSystem))]
    public XdmsSystem? AcknowledgmentType { get; set; }

    #endregion Consignment
  }

  #endregion BaseTrimMainObjectSearch
}
