using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AlraVia.ContentServer.Rest.Api.Clients
{
    /// <summary>
    /// Converts object to FormUrl dictionary 
    /// This is to satisfy Form Posts that required a dictionary to
    /// generate the FormUrlEncodedContent. 
    /// </summary>
    public static class FormUrlDictionaryExtensions
    {
        /// <summary>
        /// for the shared value, this will convert an object (or JToken) into
        /// a dictionary including nested values 
        /// </summary>
        /// <param name="meta_token">Defaulted to include unknown, but need to make sure the request has a value</param>
        /// <returns></returns>
        public static IDictionary<string, string> ToFormDictionary( this object meta_token, bool include_blank_values = false )
        {
            // Null in gives null out; callers posting a form must handle the null rather than an
            // empty dictionary.
            if( meta_token == null )
            {
                return null;
            }

            var serializer = new JsonSerializer()
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore
            };

            var token = meta_token as JToken;

            // a token may not have been supplied using the raw object 
            // so need to fabricate that here 
            if( token == null )
            {
                // A plain object is first turned into a JObject, ignoring reference loops, so
                // cyclic graphs do not fail. The include_blank_values flag is passed on at
                // this step.
                return ToFormDictionary( JObject.FromObject( meta_token, serializer ), include_blank_values );
            }

            if( token.HasValues )
            {
                var dictionary = new Dictionary<string, string>();
                // Children are copied to a list before recursing. Each merge rebuilds the
                // dictionary, and ToDictionary throws on a duplicate key, though token paths are
                // normally unique.
                foreach( var child in token.Children().ToList() )
                {
                    var child_dictionary = ToFormDictionary( child, include_blank_values );
                    if( child_dictionary != null )
                    {
                        // Blank values are filtered at every merge unless include_blank_values is
                        // set, and the non-short-circuit | evaluates both sides.
                        dictionary = dictionary.Concat( child_dictionary ).Where( kvp => !String.IsNullOrWhiteSpace( kvp.Value ) | include_blank_values ).ToDictionary( k => k.Key, v => v.Value );
                    }
                }

                return dictionary;
            }

            var value = token as JValue;

            // A JSON null, or a container with no children, yields null and so adds no field.
            if( value?.Value == null )
            {
                return null;
            }

            // Dates use the round-trip "o" format and other values use invariant culture, so the
            // output does not depend on the machine's locale.
            var json_value = value?.Type == JTokenType.Date ?
                             value?.ToString("o", CultureInfo.InvariantCulture) :
                             value?.ToString(CultureInfo.InvariantCulture);


            // The token path becomes the field name, so a nested value such as body.name gives the
            // key "body.name" and an array item gives "items[0]".
            return new Dictionary<string, string>() { { token.Path, json_value } };
        }
    }
}
