/*
 * Builds optional query parameters for reading document information. AppendTo adds allowClosed and
 * the recent-attributes flag only when they are non-null, and GenerateDictionary fills a new
 * dictionary.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests
{
    [System.Runtime.Serialization.DataContract]
    public class DocumentInfoQueryModel : IRequest
    {
        public bool? AllowClosed { get; set; }
        public bool? UpdateRecentAttributes { get; set; }

        public Dictionary<string, object> GenerateDictionary()
        {
            var dic = new Dictionary<string, object>();
            AppendTo(dic);
            return dic;
        }

        public void AppendTo(Dictionary<string, object> dictionary)
        {
            if (AllowClosed.HasValue)
            {
                dictionary.Add("allowClosed", AllowClosed);
            }

            if (UpdateRecentAttributes.HasValue)
            {
                // The key here is all lowercase, "updaterecentattributes", unlike the camel-case
                // "updateRecentAttributes" written by DocumentCreate.
                dictionary.Add("updaterecentattributes", UpdateRecentAttributes);
            }
        }
    }
}
