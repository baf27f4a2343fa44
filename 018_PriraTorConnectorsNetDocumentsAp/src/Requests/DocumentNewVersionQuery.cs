/*
 * Builds optional query parameters for creating a new version. AppendTo adds each of the four
 * nullable values when it is set and the extension when it is non-empty. GenerateDictionary runs
 * it on a new dictionary, and Dictionary.Add throws if a key is already present.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests
{
    public class DocumentNewVersionQuery : IRequest
    {
        public bool? AddToRecent { get; set; }
        public bool? CheckoutRequired { get; set; }
        public string Extension { get; set; }
        public bool? Official { get; set; }
        public int? SourceVersion { get; set; }

        public Dictionary<string, object> GenerateDictionary()
        {
            var dic = new Dictionary<string, object>();
            AppendTo(dic);
            return dic;
        }

        public void AppendTo(Dictionary<string, object> dictionary)
        {
            if (AddToRecent.HasValue)
            {
                dictionary.Add("addToRecent", AddToRecent);
            }

            if (CheckoutRequired.HasValue)
            {
                dictionary.Add("checkOutRequired", CheckoutRequired);
            }

            if (!string.IsNullOrEmpty(Extension))
            {
                dictionary.Add("extension", Extension);
            }

            if (Official.HasValue)
            {
                dictionary.Add("official", Official);
            }

            // SourceVersion is sent as "srcVer" whenever it has a value, including 0. For example,
            // SourceVersion = 3 adds "srcVer" = 3 as a boxed int.
            if (SourceVersion.HasValue)
            {
                dictionary.Add("srcVer", SourceVersion);
            }
        }
    }
}
