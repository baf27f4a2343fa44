using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// An operation that is intended to be performed on a collection of objects.
  /// </summary>
  [DataContract]
    public class CopyCommand
    {
            /// <summary>
            /// Gets or Sets CommandType
            /// </summary>
            [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum CommandTypeEnum
            {
                
                /// <summary>
                /// Enum NoOp for value: NoOp
                /// </summary>
                [EnumMember(Value = "NoOp")]
                NoOp = 1,
                
                /// <summary>
                /// Enum File for value: File
                /// </summary>
                [EnumMember(Value = "File")]
                File = 2,
                
                /// <summary>
                /// Enum Unfile for value: Unfile
                /// </summary>
                [EnumMember(Value = "Unfile")]
                Unfile = 3,
                
                /// <summary>
                /// Enum Move for value: Move
                /// </summary>
                [EnumMember(Value = "Move")]
                Move = 4,
                
                /// <summary>
                /// Enum Copy for value: Copy
                /// </summary>
                [EnumMember(Value = "Copy")]
                Copy = 5,
                
                /// <summary>
                /// Enum ReKeyAttribute for value: ReKeyAttribute
                /// </summary>
                [EnumMember(Value = "ReKeyAttribute")]
                ReKeyAttribute = 6,
                
                /// <summary>
                /// Enum MigrateLookupTablesFromSQLToCouchbase for value: MigrateLookupTablesFromSQLToCouchbase
                /// </summary>
                [EnumMember(Value = "MigrateLookupTablesFromSQLToCouchbase")]
                MigrateLookupTablesFromSQLToCouchbase = 7,
                
                /// <summary>
                /// Enum ModifyHomePageLayout for value: ModifyHomePageLayout
                /// </summary>
                [EnumMember(Value = "ModifyHomePageLayout")]
                ModifyHomePageLayout = 8,
                
                /// <summary>
                /// Enum Delete for value: Delete
                /// </summary>
                [EnumMember(Value = "Delete")]
                Delete = 9
            }

            
        /// <summary>
        /// Gets or Sets CommandType
        /// </summary>
        [DataMember(Name="CommandType", EmitDefaultValue=false)]
        public CommandTypeEnum? CommandType { get; set; }


        /// <summary>
        /// The SourceItems property
        /// </summary>
        [DataMember(Name="SourceItems", EmitDefaultValue=false)]
        public List<SourceItem> SourceItems { get; set; }


        /// <summary>
        /// The Destination property
        /// </summary>
        [DataMember(Name="Destination", EmitDefaultValue=false)]
        public string Destination { get; set; }


        /// <summary>
        /// The CopyAllVersions property
        /// </summary>
        [DataMember(Name="CopyAllVersions", EmitDefaultValue=false)]
        public bool? CopyAllVersions { get; set; }


        /// <summary>
        /// The AddToRecent property
        /// </summary>
        [DataMember(Name="AddToRecent", EmitDefaultValue=false)]
        public bool? AddToRecent { get; set; }


        /// <summary>
        /// The PreserveAclStatus property
        /// </summary>
        [DataMember(Name="PreserveAclStatus", EmitDefaultValue=false)]
        public bool? PreserveAclStatus { get; set; }


        /// <summary>
        /// The Id property
        /// </summary>
        [DataMember(Name="Id", EmitDefaultValue=false)]
        public string Id { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CopyCommand" /> class.
        /// </summary>
        public CopyCommand()
        {
        }
    }
}
