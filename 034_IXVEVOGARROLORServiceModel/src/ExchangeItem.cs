/*
 * Describes a GET request on /ExchangeItem that carries what is needed to fetch an Exchange item:
 * the required item id, plus an optional attachment name and email address. The DataContract and
 * DataMember attributes choose which properties are serialized, and each ApiMember attribute
 * documents its parameter for the API metadata.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Object to hold properties used to fetch an Exchange item
    /// </summary>
    [Route("/ExchangeItem", Verbs = "GET")]
    [DataContract()]
    public class ExchangeItem
    {
        /// <summary>
        /// Sets nothing, so AttachmentName and EmailAddress stay null unless the caller supplies
        /// them.
        /// </summary>
        public ExchangeItem()
        {
        }

        /// <summary>
        /// The Exchange item id.
        /// </summary>
        [DataMember]
        [ApiMember(Name = "ItemId", ParameterType = "path", DataType = "string", IsRequired = true, Verb = "GET", Description = "The Exchange itemId")]
        public string ItemId { get; set; }

        /// <summary>
        /// Marked optional (IsRequired = false), unlike ItemId, so a request may omit it.
        /// </summary>
        [DataMember]
        [ApiMember(Name = "AttachmentName", ParameterType = "path", DataType = "string", IsRequired = false, Verb = "GET", Description = "Name of the attachment being fetched.")]
        public string AttachmentName { get; set; }

        /// <summary>
        /// Also optional, so a request may name only the item id and attachment name.
        /// </summary>
        [DataMember]
        [ApiMember(Name = "EmailAddress", ParameterType = "path", DataType = "string", IsRequired = false, Verb = "GET", Description = "Email address of the user being fetched.")]
        public string EmailAddress { get; set; }
    }


}
