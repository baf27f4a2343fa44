using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Generic item with its type, id and home-page column. BadSince stays null while the item is
    /// fine.
    /// </summary>
    [DataContract]
        public class Item {
        /// <summary>
        /// Written as the EnumMember text. Undefined is 1, and 0 has no named member. These numbers
        /// do not line up with IBMailDestinationSettings.EnvelopeTypeEnum, so map between the two
        /// by name.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum TypeEnum
        {
            /// <summary>
            /// Enum Undefined for "Undefined"
            /// </summary>
            [EnumMember(Value = "Undefined")]
            Undefined = 1,
            /// <summary>
            /// Enum Document for "Document"
            /// </summary>
            [EnumMember(Value = "Document")]
            Document = 2,
            /// <summary>
            /// Enum Folder for "Folder"
            /// </summary>
            [EnumMember(Value = "Folder")]
            Folder = 3,
            /// <summary>
            /// Enum ShareSpace for "ShareSpace"
            /// </summary>
            [EnumMember(Value = "ShareSpace")]
            ShareSpace = 4,
            /// <summary>
            /// Enum Workspace for "Workspace"
            /// </summary>
            [EnumMember(Value = "Workspace")]
            Workspace = 5,
            /// <summary>
            /// Enum Cabinet for "Cabinet"
            /// </summary>
            [EnumMember(Value = "Cabinet")]
            Cabinet = 6,
            /// <summary>
            /// Enum Repository for "Repository"
            /// </summary>
            [EnumMember(Value = "Repository")]
            Repository = 7,
            /// <summary>
            /// Enum CollaborationSpace for "CollaborationSpace"
            /// </summary>
            [EnumMember(Value = "CollaborationSpace")]
            CollaborationSpace = 8        }
        
        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [DataMember(Name="Type", EmitDefaultValue=false)]
        public TypeEnum? Type { get; set; } 

        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        [DataMember(Name="Id", EmitDefaultValue=false)]
        public string Id { get; set; } 

        /// <summary>
        /// Gets or Sets Column
        /// </summary>
        [DataMember(Name="Column", EmitDefaultValue=false)]
        public int? Column { get; set; } 

        /// <summary>
        /// Gets or Sets BadSince
        /// </summary>
        [DataMember(Name="BadSince", EmitDefaultValue=false)]
        public DateTime? BadSince { get; set; } 

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="Name", EmitDefaultValue=false)]
        public string Name { get; set; } 

    }
}
