/*
 * Request DTO for fetching one main object by Uri or unique name and shaping which of its
 * properties come back. Its constructor makes sure Properties is never null on a new instance and
 * defaults PropertyValue to Raw. Property selection can come from explicit names, descendant
 * names, or named property sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
  public class TrimMainObjectByUri : IMainObjectRequest
  {   
    /// <summary>
    /// Runs InitProperties before setting PropertyValue; a deserializer that assigns values
    /// afterwards replaces these defaults.
    /// </summary>
    public TrimMainObjectByUri()
    {
      // Gives callers an empty list they can add to without a null check.
      InitProperties();
      // Defaults the result to raw values, so a request that omits PropertyValue still gets raw
      // output.
      PropertyValue = PropertyType.Raw;
    }

    /// <summary>
    /// Only allocates when Properties is null, so calling it again keeps any list already there and
    /// repairs a null one.
    /// </summary>
    public void InitProperties()
    {
      if (Properties == null)
      {
        Properties = new List<string>();
      }
    }

    /// <summary>
    /// Accepts either a numeric Uri or a unique name, so it is a string and not a long.
    /// </summary>
    [ApiMember(Name = "Id", DataType = "string", IsRequired = true, Verb = "GET", Description = "Either the object Uri or unique name.")]
    public string Id { get; set; }

    #region IMainObjectRequest

    /// <summary>
    /// Virtual, so a derived request can fix or work out the type instead of storing it.
    /// </summary>
    public virtual BaseObjectTypes TrimType { get; set; }

    /// <summary>
    /// Starts as an empty list from the constructor; AllowMultiple lets repeated query parameters
    /// fill it.
    /// </summary>
    [ApiMember(Name = "properties", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query",
      AllowMultiple = true,
      Description = "A comma seperated list of object properties, e.g. RecordNumber,RecordTitle.")]
    public List<string> Properties { get; set; }

    /// <summary>
    /// Not created by InitProperties, so unlike Properties it can be null.
    /// </summary>
    [ApiMember(Name = "descendantProperties", DataType = "string", IsRequired = false, ParameterType = "query",
      AllowMultiple = true,
      Description =
        " A comma separated list of object properties, applies only to object properties of this and lower level properties e.g. RecordNumber,RecordTitle.")]
    public List<string> DescendantProperties { get; set; }

    /// <summary>
    /// Can name built-in sets or custom sets from service configuration, as the description states.
    /// </summary>
    [ApiMember(Name = "propertySets", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query",
      AllowMultiple = true,
      Description =
        "One or more pre-defined property sets, select from DataGridVisible, Detailed, FromSearch, All or a custom property set as defined in your service configuration.\n Note: For StreamSearch only custom property sets are supported, not built-in (such as DataGridVisible)")]
    public List<string> PropertySets { get; set; }

    [ApiMember(Name = "PropertyValue", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query",
      Description = "Include the raw value, the string value, or both in the results.")]
    [ApiAllowableValues("PropertyValue", typeof(PropertyType))]
    public PropertyType? PropertyValue { get; set; }

    [ApiMember(Name = "stringDisplayType", DataType = "string", IsRequired = false, Verb = "GET", ParameterType = "query",
      Description = "If returning the string value which format to use.")]
    [ApiAllowableValues("stringDisplayType", typeof(StringDisplayType))]
    public StringDisplayType? StringDisplayType { get; set; }
    
    /// <summary>
    /// Plain bool, so definitions are left out unless the caller asks for them.
    /// </summary>
    [ApiMember(Name = "IncludePropertyDefs", DataType = "boolean", Verb = "GET", IsRequired = false, ParameterType = "query",
      Description = "True to return an array of the Property Definitions used by properties in this response.")]
    [DataMember(Name = "IncludePropertyDefs")]
    public bool IncludePropertyDefs { get; set; }

    /// <summary>
    /// Has no ApiMember, so it is not listed among the documented query parameters.
    /// </summary>
    [DataMember(Name = "CustomFieldParameters")]
    public Dictionary<string, string> CustomFieldParameters { get; set; }

    #endregion IMainObjectRequest
  }
}
