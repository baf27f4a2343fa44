/*
 * Builds the body values for a new version. AppendTo adds a version name and description only when
 * each is non-empty, so a new instance gives an empty dictionary.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests
{
    public class DocumentNewVersionBody : IRequest
    {
        public string VersionName { get; set; }
        public string VersionDescription { get; set; }

        public Dictionary<string, object> GenerateDictionary()
        {
            var dic = new Dictionary<string, object>();
            AppendTo(dic);
            return dic;
        }

        public void AppendTo(Dictionary<string, object> dictionary)
        {
            if (!string.IsNullOrEmpty(VersionName))
            {
                dictionary.Add("vername", VersionName);
            }

            if (!string.IsNullOrEmpty(VersionDescription))
            {
                // The description key uses an underscore, "version_description".
                dictionary.Add("version_description", VersionDescription);
            }
        }
    }
}
