/*
 * Builds the parameters for a check-in. AppendTo always writes "action" = "checkin" and "notify",
 * and adds id, extension and addToRecent only when they are set. GenerateDictionary runs AppendTo
 * on a new dictionary.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests
{
    public class DocumentCheckin : IRequest
    {
        public string Id { get; set; }
        public string Extension { get; set; }
        public bool? AddToRecent { get; set; }
        public bool Notify { get; set; }

        public Dictionary<string, object> GenerateDictionary()
        {
            var dic = new Dictionary<string, object>();
            AppendTo(dic);
            return dic;
        }

        public void AppendTo(Dictionary<string, object> dictionary)
        {
            dictionary.Add("action", "checkin");

            if (!string.IsNullOrEmpty(Id))
            {
                dictionary.Add("id", Id);
            }

            if (!string.IsNullOrEmpty(Extension))
            {
                dictionary.Add("extension", Extension);
            }

            if (AddToRecent.HasValue)
            {
                dictionary.Add("addToRecent", AddToRecent);
            }

            // Notify is a plain bool, so it is written even when false, unlike the nullable
            // AddToRecent, which is skipped when null.
            dictionary.Add("notify", Notify);
        }
    }
}
