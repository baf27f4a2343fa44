/*
 * Holds the JSON body that applies a classification with record metadata to an item: one required
 * numeric class identifier plus optional text, date and flag fields, serialized with
 * Newtonsoft.Json. Nullable and reference-typed members are dropped from the output when null, so
 * a caller sends only the fields it assigns. Any JSON members with no matching property are kept
 * in AdditionalProperties and written back out on serialization.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Collections;
using Newtonsoft.Json;
using AlraVia.ContentServer.Rest.Api.Models;
using AlraVia.ContentServer.Rest.Api.Models.Base;

namespace AlraVia.ContentServer.Rest.Api.Models.Ecm
{
    /// <summary>
    /// class_id uses Required.Always; rm_metadataToken, which no caller sets, is left out when null.
    /// </summary>
    public class ApplyRmClassificationRequest
    {
        [JsonProperty("accession", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Accession { get; set; }

        [JsonProperty("addressee", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Addressee { get; set; }

        /// <summary>
        /// Required.Always makes deserialization throw when class_id is absent; as a long it can
        /// never be null, so it is always written, as 0 if never assigned.
        /// </summary>
        [JsonProperty("class_id", Required = Required.Always)]
        public long ClassId { get; set; }

        /// <summary>
        /// Text fields are sent exactly as given with no format checks; a null one is left out,
        /// while an empty string is still written as an empty value.
        /// </summary>
        [JsonProperty("cycle_period", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string CyclePeriod { get; set; }

        [JsonProperty("essential", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Essential { get; set; }

        [JsonProperty("establishment", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Establishment { get; set; }

        /// <summary>
        /// Nullable date fields are omitted until set; once set, Newtonsoft writes them in its
        /// default ISO 8601 form with the offset kept, unless the serializer settings change the
        /// format.
        /// </summary>
        [JsonProperty("last_review_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> LastReviewDate { get; set; }

        [JsonProperty("next_review_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> NextReviewDate { get; set; }

        /// <summary>
        /// Null leaves official out of the JSON entirely, which the receiver sees differently from
        /// an explicit false.
        /// </summary>
        [JsonProperty("official", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<bool> Official { get; set; }

        [JsonProperty("originator", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Originator { get; set; }

        [JsonProperty("received_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> ReceivedDate { get; set; }

        [JsonProperty("record_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> RecordDate { get; set; }

        [JsonProperty("rm_metadataToken", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string RmMetadataToken { get; set; }

        [JsonProperty("rsi", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Rsi { get; set; }

        /// <summary>
        /// A long cannot be null, so the ignore setting never applies here and secondary_class_ids
        /// is always sent, as 0 when unset.
        /// </summary>
        [JsonProperty("secondary_class_ids", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public long SecondaryClassIds { get; set; }

        [JsonProperty("sent_to", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string SentTo { get; set; }

        [JsonProperty("status", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }

        [JsonProperty("status_date", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> StatusDate { get; set; }

        [JsonProperty("storage", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Storage { get; set; }

        [JsonProperty("subject", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Subject { get; set; }

        [JsonProperty("systemclassified", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Systemclassified { get; set; }

        [JsonProperty("userclassified", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string Userclassified { get; set; }

        /// <summary>
        /// Collects JSON properties with no matching member during deserialization and writes each
        /// entry back as a top-level property on serialization; it starts empty so callers can add
        /// to it without a null check.
        /// </summary>
        [JsonExtensionData()]
        public IDictionary<string, Object> AdditionalProperties { get; set; } = new Dictionary<string, Object>();

    }
}
