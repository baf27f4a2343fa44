using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Policy;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
  /// <summary>
  /// A list of container objects of the same type
  /// </summary>
  /// \ingroup ExtSys 
  public class TrimMainObjectSearchResponse<T> : IHasResponseStatus, IRedirectableResponse, ITrimMainObjectSearchResponse where T : TrimObject
  {
    /// <summary>
    /// Every collection starts non-null, so an empty result serialises as empty lists, not null.
    /// </summary>
    public TrimMainObjectSearchResponse()
    {
      // A non-null status lets error handling fill it in without checking first.
      ResponseStatus = new ResponseStatus();
      Results = new List<T>();
      PropertiesAndFields = new PropertiesDictionary();
    }

    #region public Fields

    /// <summary>
    /// TRIM object type of the items in the results.
    /// This depends on the search (track / record type / record / attachment etc).
    /// </summary>
    [DataMember]
    public virtual BaseObjectTypes TrimType { get; set; }

    /// <summary>
    /// The results of searching on a type of object
    /// </summary>
    public List<T> Results { get; set; }

    /// <summary>
    /// When a search contains Aggregation then this list is populated.
    /// </summary>
    public Aggregation AggregationResult { get; set; }

    /// <summary>
    /// Not set in the constructor, so it stays null unless errors are added.
    /// </summary>
    public List<UpdateErrorResponse> UpdateErrorResults { get; set; }

    /// <summary>
    /// Array of PropertyDefs or FieldDefs use by this object.
    /// Only includes PropertyDefs and FieldDefs process to the results.
    /// </summary>
    public PropertiesDictionary PropertiesAndFields { get; set; }

    /// <summary>
    /// Total possible results when accessibility and any results cap is considered.
    /// If the TrimCount is incomplete, MinumumCount is valid, TotalResults will be 0
    /// </summary>
    public long TotalResults { get; set; }

    /// <summary>
    /// DEPRECATED. The Text String.
    /// </summary>
    public string CountStringEx { get; set; }

    /// <summary>
    /// Where there are more results than can be quickly counted this value 
    /// indicates the minimum number of results possible.
    /// </summary>
    public long MinimumCount { get; set; }

    /// <summary>
    /// The count of the search results, populated when CountResults is requested.
    /// </summary>
    public long Count { get; set; }

    /// <summary>
    /// When false, the total number of results reflects the potential results.
    /// If true there were more results than could be counted or found because of
    /// session results caps (how this is set is an admin task).
    /// Where this is true the Total result amount is set to zero and
    /// MinimumCount is set instead.
    /// </summary>
    public bool HasMoreItems { get; set; }

    /// <summary>
    /// Gets text description of search in internal form
    /// (that is, of the internal query string). 
    /// </summary>
    public string SearchTitle { get; set; }

    /// <summary>
    /// Get the string to high light the search terms
    /// Requires setting the HitLightType first.
    /// </summary>
    public string HitHighlightString { get; set; }

    /// <summary>
    /// IXVEVO.GARROLOR Ad-Hoc error details.  As per:
    /// https://github.com/ServiceStack/ServiceStack/wiki/Error-Handling.
    /// </summary>
    public ResponseStatus ResponseStatus { get; set; }

    #endregion public Fields

    #region public methods

    /// <summary>
    /// Get a the List of PropertyDefs that apply to properties included in the response.
    /// Properties not included will not have PropertyDefs with values.
    /// Use the ObjectDefs list to discover which objects are available.
    /// </summary>
    /// <returns></returns>
    public List<PropertyOrFieldDef> GetPropertyDefs(BaseObjectTypes key)
    {
      // TryGetValue leaves retVal null when the key is missing.
      PropertyOrFieldDefList retVal;
      // The bool result is ignored; callers get null, not an exception, for a missing type.
      PropertiesAndFields.TryGetValue(key, out retVal);
      // Returns the derived list typed as its base List.
      return retVal;
    }

    /// <summary>
    /// Non-generic view, so callers can read results without knowing T.
    /// </summary>
    public IList GetSimpleResults()
    {
      return Results;
    }

    #endregion public methods
  }
}
