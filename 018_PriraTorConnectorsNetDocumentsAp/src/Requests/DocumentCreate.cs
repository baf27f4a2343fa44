/*
 * Builds the parameters for a document upload. AppendTo always writes "action" = "upload" and then
 * adds each optional setting only when it has a value: non-empty for strings, non-null for
 * booleans, non-empty for the Profile list. Profile is the one value that is not copied as is; it
 * is first turned into a JSON string. GenerateDictionary runs AppendTo on a new dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models.Requests
{
    public class DocumentCreate : IRequest
    {
        public string Acl { get; set; }
        public string AclStatus { get; set; }
        public bool? AddToRecent { get; set; }
        public bool? AddToRecentLocations { get; set; }
        public bool? AllowClosed { get; set; }
        public string Cabinet { get; set; }
        public string Destination { get; set; }
        public string Email { get; set; }
        public string Extension { get; set; }
        public bool? FailOnError { get; set; }
        public bool? IgnoreIug { get; set; }
        public string Modified { get; set; }
        public string Name { get; set; }
        public bool? PartialProfiling { get; set; }
        /// <summary>
        /// Custom attribute values to attach. Each entry is written under its DataMember names, id,
        /// description and value, when serialized.
        /// </summary>
        public List<CustomAttributeInfoModel> Profile { get; set; }
        public string ReturnValue { get; set; }
        public bool? SanitiseName { get; set; }
        public string Sent { get; set; }
        public bool? UpdateRecentAttributes { get; set; }
        public string VerName { get; set; }

        public Dictionary<string, object> GenerateDictionary()
        {
            var dic = new Dictionary<string, object>();
            AppendTo(dic);
            return dic;
        }

        public void AppendTo(Dictionary<string, object> dictionary)
        {
            // Added before any optional key with Dictionary.Add, so the target must not already
            // hold "action" or any later key.
            dictionary.Add("action", "upload");

            if (!string.IsNullOrEmpty(Name))
            {
                dictionary.Add("name", Name);
            }

            // The key uses the z spelling "sanitizeName" even though the property is SanitiseName.
            if (SanitiseName.HasValue)
            {
                dictionary.Add("sanitizeName", SanitiseName);
            }

            if (!string.IsNullOrEmpty(Extension))
            {
                dictionary.Add("extension", Extension);
            }

            if (!string.IsNullOrEmpty(Cabinet))
            {
                dictionary.Add("cabinet", Cabinet);
            }

            if (!string.IsNullOrEmpty(Destination))
            {
                dictionary.Add("destination", Destination);
            }

            if (!string.IsNullOrEmpty(Acl))
            {
                dictionary.Add("acl", Acl);
            }

            if (!string.IsNullOrEmpty(AclStatus))
            {
                dictionary.Add("aclStatus", AclStatus);
            }

            // A null or empty list is skipped. Otherwise the list is serialized by Json.NET, which
            // follows the DataMember names and drops null members. For example, one attribute with
            // Id "10" and Value "A" becomes the string [{"id":"10","value":"A"}].
            if (Profile?.Any() ?? false)
            {
                dictionary.Add("profile", JsonConvert.SerializeObject(Profile));
            }

            if (PartialProfiling.HasValue)
            {
                dictionary.Add("partialProfiling", PartialProfiling);
            }

            if (!string.IsNullOrEmpty(Email))
            {
                dictionary.Add("email", Email);
            }

            if (!string.IsNullOrEmpty(ReturnValue))
            {
                // ReturnValue is sent under the key "return".
                dictionary.Add("return", ReturnValue);
            }

            if (!string.IsNullOrEmpty(Modified))
            {
                dictionary.Add("modified", Modified);
            }

            if (!string.IsNullOrEmpty(Sent))
            {
                dictionary.Add("sent", Sent);
            }

            if (AllowClosed.HasValue)
            {
                dictionary.Add("allowClosed", AllowClosed);
            }

            // This key is "verName" with a capital N, which differs from the "vername" key used by
            // the version request types.
            if (!string.IsNullOrEmpty(VerName))
            {
                dictionary.Add("verName", VerName);
            }

            if (AddToRecent.HasValue)
            {
                dictionary.Add("addToRecent", AddToRecent);
            }

            if (FailOnError.HasValue)
            {
                dictionary.Add("failOnError", FailOnError);
            }

            if (UpdateRecentAttributes.HasValue)
            {
                dictionary.Add("updateRecentAttributes", UpdateRecentAttributes);
            }

            if (IgnoreIug.HasValue)
            {
                // The key is written "ignoreIUG" with the last three letters in capitals.
                dictionary.Add("ignoreIUG", IgnoreIug);
            }

            if (AddToRecentLocations.HasValue)
            {
                dictionary.Add("addToRecentLocations", AddToRecentLocations);
            }
        }
    }
}
