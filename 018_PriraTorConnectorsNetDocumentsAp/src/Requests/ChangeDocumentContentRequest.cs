/*
 * Turns optional settings for replacing a document's content into a string-keyed dictionary.
 * GenerateDictionary creates an empty dictionary and passes it to AppendTo, which adds one entry
 * for each setting that has a value. Null booleans and null or empty strings are skipped, so a new
 * instance gives an empty dictionary.
 */
using System.Collections.Generic;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests
{
    public class ChangeDocumentContentRequest : IRequest
    {
        public bool? AddToRecent { get; set; }
        public bool? Checkout { get; set; }
        public string Extension { get; set; }
        public bool? Official { get; set; }
        public string VersionName { get; set; }
        public string VersionDescription { get; set; }

        public Dictionary<string, object> GenerateDictionary()
        {
            var dic = new Dictionary<string, object>();
            AppendTo(dic);
            return dic;
        }

        /// <summary>
        /// Uses Dictionary.Add, so the target must not already contain any of these keys or an
        /// ArgumentException is thrown. A set bool? is stored as a boxed bool, so Checkout = false
        /// adds "checkOut" with the value false.
        /// </summary>
        public void AppendTo(Dictionary<string, object> dictionary)
        {
            if (AddToRecent.HasValue)
            {
                dictionary.Add("addToRecent", AddToRecent);
            }

            if (Checkout.HasValue)
            {
                dictionary.Add("checkOut", Checkout);
            }

            if (!string.IsNullOrEmpty(Extension))
            {
                dictionary.Add("extension", Extension);
            }

            if (Official.HasValue)
            {
                dictionary.Add("official", Official);
            }

            if (!string.IsNullOrEmpty(VersionName))
            {
                dictionary.Add("vername", VersionName);
            }

            if (!string.IsNullOrEmpty(VersionDescription))
            {
                dictionary.Add("versiondescription", VersionDescription);
            }
        }
    }
}
