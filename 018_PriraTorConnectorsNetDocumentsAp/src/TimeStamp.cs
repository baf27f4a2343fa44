using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Runtime.Serialization;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models{
    /// <summary>
    /// Records who did something, when it happened in UTC, and a description. All three members are
    /// omitted when null.
    /// </summary>
    [DataContract]
    public class TimeStamp    {
        /// <summary>
        /// Gets or Sets By
        /// </summary>
        [DataMember(Name = "By", EmitDefaultValue = false)]
        public string By { get; set; }


        /// <summary>
        /// Gets or Sets UtcTimeStamp
        /// </summary>
        [DataMember(Name = "UtcTimeStamp", EmitDefaultValue = false)]
        public DateTime? UtcTimeStamp { get; set; }


        /// <summary>
        /// Gets or Sets Description
        /// </summary>
        [DataMember(Name = "Description", EmitDefaultValue = false)]
        public string Description { get; set; }


    }

}
