/*
 * Minimal IBaseMainObjectRequest carrying only an object type plus the property names and property
 * sets requested.
 */
using ServiceStack;
using System.Collections.Generic;

namespace IXVEVO.GARROLOR.ServiceModel
{
    public class PropertyConversionRequest : IBaseMainObjectRequest
    {
        public List<string> PropertySets { get; set; }
        public List<string> Properties { get; set; }
        public BaseObjectTypes TrimType { get; set; }
    }
}
