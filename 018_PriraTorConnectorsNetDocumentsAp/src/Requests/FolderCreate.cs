/*
 * Collects folder-creation options and writes the ones that are set into a dictionary, either a
 * new one or one passed to AppendTo.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests
{
    public class FolderCreate : IRequest
    {
        public string Name { get; set; }
        public bool? SanitiseName { get; set; }
        public string Parent { get; set; }
        public string Cabinet { get; set; }

        public Dictionary<string, object> GenerateDictionary()
        {
            var query = new Dictionary<string, object>();
            AppendTo(query);
            return query;
        }

        public void AppendTo(Dictionary<string, object> dictionary)
        {
            if (!string.IsNullOrEmpty(Name))
                dictionary.Add("name", Name);

            // SanitiseName is a nullable bool, so false is still sent and only an unset value is
            // omitted. Note that the key is spelled "sanitizeName".
            if (SanitiseName != null)
                dictionary.Add("sanitizeName", SanitiseName);

            if (!string.IsNullOrEmpty(Parent))
                dictionary.Add("parent", Parent);

            if (!string.IsNullOrEmpty(Cabinet))
                dictionary.Add("cabinet", Cabinet);
        }
    }
}
