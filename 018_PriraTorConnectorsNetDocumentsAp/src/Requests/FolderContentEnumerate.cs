/*
 * Holds optional folder-content query options and turns them into a dictionary with lower-case
 * keys. GenerateDictionary starts from an empty dictionary, while AppendTo adds to one the caller
 * supplies.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests
{
    public class FolderContentEnumerate : IRequest
    {
        public string Filter { get; set; }

        public string Select { get; set; }

        public string Top { get; set; }

        public string SkipToken { get; set; }
        
        public string OrderBy { get; set; }

        public Dictionary<string, object> GenerateDictionary()
        {
            var query = new Dictionary<string, object>();
            AppendTo(query);
            return query;
        }

        /// <summary>
        /// Null or empty options are skipped. Dictionary.Add throws if a key such as "filter" is
        /// already present, so the target must not already hold these keys.
        /// </summary>
        public void AppendTo(Dictionary<string, object> dictionary)
        {
            if (!string.IsNullOrEmpty(Filter))
            {
                dictionary.Add("filter", Filter);
            }

            if (!string.IsNullOrEmpty(Select))
            {
                dictionary.Add("select", Select);
            }

            if (!string.IsNullOrEmpty(Top))
            {
                dictionary.Add("top", Top);
            }

            if (!string.IsNullOrEmpty(SkipToken))
            {
                dictionary.Add("skiptoken", SkipToken);
            }

            if (!string.IsNullOrEmpty(OrderBy))
            {
                dictionary.Add("orderby", OrderBy);
            }
        }
    }
}
