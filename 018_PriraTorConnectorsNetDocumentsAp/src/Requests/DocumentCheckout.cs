/*
 * Builds the parameters for a checkout. AppendTo always writes "action" = "checkout", then adds
 * id, comment, download, addToRecent and version only when they are set. GenerateDictionary runs
 * it on a new dictionary.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests
{
    public class DocumentCheckout : IRequest
    {
        public string Id { get; set; }
        public string Comment { get; set; }
        public bool? Download { get; set; }
        public bool? AddToRecent { get; set; }
        public string Version { get; set; }

        public Dictionary<string, object> GenerateDictionary()
        {
            var dic = new Dictionary<string, object>();
            AppendTo(dic);
            return dic;
        }

        public void AppendTo(Dictionary<string, object> dictionary)
        {
            // "action" is added first with Dictionary.Add, so if the target already has an
            // "action" key this throws before any other entry is added.
            dictionary.Add("action", "checkout");

            if (!string.IsNullOrEmpty(Id))
            {
                dictionary.Add("id", Id);
            }

            if (!string.IsNullOrEmpty(Comment))
            {
                dictionary.Add("comment", Comment);
            }

            // A whitespace-only Comment or Version is still sent, because only null or empty
            // strings are skipped.
            if (Download.HasValue)
            {
                dictionary.Add("download", Download);
            }

            if (AddToRecent.HasValue)
            {
                dictionary.Add("addToRecent", AddToRecent);
            }

            if (!string.IsNullOrEmpty(Version))
            {
                dictionary.Add("version", Version);
            }
        }
    }
}
