/*
 * Builds the parameters for copying a document. AppendTo always writes "action" = "copy" and adds
 * each of id, cabinet, version, destination and name when it is non-empty. The three booleans are
 * added when they are non-null, and GenerateDictionary fills a new dictionary this way.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests
{
    public class DocumentCopy : IRequest
    {
        public string Id { get; set; }
        public string Cabinet { get; set; }
        public string Version { get; set; }
        public string Destination { get; set; }
        public string Name { get; set; }
        public bool? AddToRecent { get; set; }
        public bool? SanitiseName { get; set; }
        public bool? PreserveAclStatus { get; set; }

        public Dictionary<string, object> GenerateDictionary()
        {
            var dic = new Dictionary<string, object>();
            AppendTo(dic);
            return dic;
        }

        public void AppendTo(Dictionary<string, object> dictionary)
        {
            // The target dictionary must not already hold "action" or any later key, since
            // Dictionary.Add throws on a duplicate.
            dictionary.Add("action", "copy");

            if (!string.IsNullOrEmpty(Id))
            {
                dictionary.Add("id", Id);
            }

            if (!string.IsNullOrEmpty(Cabinet))
            {
                dictionary.Add("cabinet", Cabinet);
            }

            if (!string.IsNullOrEmpty(Version))
            {
                dictionary.Add("version", Version);
            }

            if (!string.IsNullOrEmpty(Destination))
            {
                dictionary.Add("destination", Destination);
            }

            if (!string.IsNullOrEmpty(Name))
            {
                dictionary.Add("name", Name);
            }

            // A boolean set to false is still sent. For example, AddToRecent = false adds
            // "addToRecent" = false, while leaving it null sends nothing.
            if (AddToRecent.HasValue)
            {
                dictionary.Add("addToRecent", AddToRecent);
            }

            if (SanitiseName.HasValue)
            {
                // The key is spelled "sanitizeName" even though the property is SanitiseName, so
                // searches for the key must use the z spelling.
                dictionary.Add("sanitizeName", SanitiseName);
            }

            if (PreserveAclStatus.HasValue)
            {
                dictionary.Add("preserveAclStatus", PreserveAclStatus);
            }
        }
    }
}
