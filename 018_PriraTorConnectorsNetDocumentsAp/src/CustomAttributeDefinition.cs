using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
  /// <summary>
  /// Defines a custom attribute field. The JSON "Type" member binds to the TypeRaw string. Type
  /// carries JsonIgnore, so Newtonsoft never fills it or writes it, and nothing shown copies
  /// between Type and TypeRaw. Code that reads Type after deserialization gets null unless it sets
  /// Type itself. This also means a type name outside TypeEnum can arrive in TypeRaw without the
  /// parse failing. DefaultFromBehavior is bound to its enum directly, so an unrecognised string
  /// there makes StringEnumConverter throw. Both enums start at 1, so 0 is not a defined member.
  /// Because the properties are nullable, an absent member reads as null rather than as a zero
  /// enum. The id member is lower-case "id" while every other member is Pascal case. Renaming any
  /// Name value changes the wire contract. Every property uses EmitDefaultValue=false with a
  /// nullable type, so null is omitted. Zero, false and an empty string are still sent, because
  /// they are not the default of a nullable type.
  /// </summary>
  [DataContract]
    public class CustomAttributeDefinition
    {
      /// <summary>
      /// Gets or Sets Type
      /// </summary>
      [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum TypeEnum
        {
            
            /// <summary>
            /// Enum Text for value: Text
            /// </summary>
            [EnumMember(Value = "Text")]
            Text = 1,
            
            /// <summary>
            /// Enum Numeric for value: Numeric
            /// </summary>
            [EnumMember(Value = "Numeric")]
            Numeric = 2,
            
            /// <summary>
            /// Enum Date for value: Date
            /// </summary>
            [EnumMember(Value = "Date")]
            Date = 3,
            
            /// <summary>
            /// Enum Note for value: Note
            /// </summary>
            [EnumMember(Value = "Note")]
            Note = 4,
            
            /// <summary>
            /// Enum Notes for value: Notes
            /// </summary>
            [EnumMember(Value = "Notes")]
            Notes = 5,
            
            /// <summary>
            /// Enum Boolean for value: Boolean
            /// </summary>
            [EnumMember(Value = "Boolean")]
            Boolean = 6,
            
            /// <summary>
            /// Enum Bit for value: Bit
            /// </summary>
            [EnumMember(Value = "Bit")]
            Bit = 7        }

      /// <summary>
      /// Gets or Sets DefaultFromBehavior
      /// </summary>
      [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum DefaultFromBehaviorEnum
        {
            
            /// <summary>
            /// Enum None for value: None
            /// </summary>
            [EnumMember(Value = "None")]
            None = 1,
            
            /// <summary>
            /// Enum DefaultFrom for value: DefaultFrom
            /// </summary>
            [EnumMember(Value = "DefaultFrom")]
            DefaultFrom = 2,
            
            /// <summary>
            /// Enum DeterminedBy for value: DeterminedBy
            /// </summary>
            [EnumMember(Value = "DeterminedBy")]
            DeterminedBy = 3,
            
            /// <summary>
            /// Enum WorkspaceTemplate for value: WorkspaceTemplate
            /// </summary>
            [EnumMember(Value = "WorkspaceTemplate")]
            WorkspaceTemplate = 4        }

            
        /// <summary>
        /// Gets or Sets TypeRaw
        /// </summary>
        [DataMember(Name="Type", EmitDefaultValue=false)]
        public string TypeRaw { get; set; }

        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [JsonIgnore]
        public TypeEnum? Type { get; set; }
            
        /// <summary>
        /// Gets or Sets DefaultFromBehavior
        /// </summary>
        [DataMember(Name="DefaultFromBehavior", EmitDefaultValue=false)]
        public DefaultFromBehaviorEnum? DefaultFromBehavior { get; set; }


        /// <summary>
        /// The Id property
        /// </summary>
        [DataMember(Name="id", EmitDefaultValue=false)]
        public int? Id { get; set; }


        /// <summary>
        /// The Name property
        /// </summary>
        [DataMember(Name="Name", EmitDefaultValue=false)]
        public string Name { get; set; }


        /// <summary>
        /// The MaxLength property
        /// </summary>
        [DataMember(Name="MaxLength", EmitDefaultValue=false)]
        public int? MaxLength { get; set; }


        /// <summary>
        /// The PromptIfEmpty property
        /// </summary>
        [DataMember(Name="PromptIfEmpty", EmitDefaultValue=false)]
        public bool? PromptIfEmpty { get; set; }


        /// <summary>
        /// The ForceUppercase property
        /// </summary>
        [DataMember(Name="ForceUppercase", EmitDefaultValue=false)]
        public bool? ForceUppercase { get; set; }


        /// <summary>
        /// The AllowPunctuation property
        /// </summary>
        [DataMember(Name="AllowPunctuation", EmitDefaultValue=false)]
        public bool? AllowPunctuation { get; set; }


        /// <summary>
        /// The UseLookup property
        /// </summary>
        [DataMember(Name="UseLookup", EmitDefaultValue=false)]
        public bool? UseLookup { get; set; }


        /// <summary>
        /// The Linked property
        /// </summary>
        [DataMember(Name="Linked", EmitDefaultValue=false)]
        public int? Linked { get; set; }


        /// <summary>
        /// The Security property
        /// </summary>
        [DataMember(Name="Security", EmitDefaultValue=false)]
        public bool? Security { get; set; }


        /// <summary>
        /// The HideLookup property
        /// </summary>
        [DataMember(Name="HideLookup", EmitDefaultValue=false)]
        public bool? HideLookup { get; set; }


        /// <summary>
        /// The DefaultFrom property
        /// </summary>
        [DataMember(Name="DefaultFrom", EmitDefaultValue=false)]
        public int? DefaultFrom { get; set; }


        /// <summary>
        /// The ExtendLength property
        /// </summary>
        [DataMember(Name="ExtendLength", EmitDefaultValue=false)]
        public int? ExtendLength { get; set; }


        /// <summary>
        /// The ReadOnly property
        /// </summary>
        [DataMember(Name="ReadOnly", EmitDefaultValue=false)]
        public bool? ReadOnly { get; set; }


        /// <summary>
        /// The DefaultToCurrentDate property
        /// </summary>
        [DataMember(Name="DefaultToCurrentDate", EmitDefaultValue=false)]
        public bool? DefaultToCurrentDate { get; set; }


        /// <summary>
        /// The AllowMultipleValues property
        /// </summary>
        [DataMember(Name="AllowMultipleValues", EmitDefaultValue=false)]
        public bool? AllowMultipleValues { get; set; }


        /// <summary>
        /// The DoNotCopy property
        /// </summary>
        [DataMember(Name="DoNotCopy", EmitDefaultValue=false)]
        public bool? DoNotCopy { get; set; }


        /// <summary>
        /// The IsDynamic property
        /// </summary>
        [DataMember(Name="IsDynamic", EmitDefaultValue=false)]
        public bool? IsDynamic { get; set; }


        /// <summary>
        /// The RetainDynamicValue property
        /// </summary>
        [DataMember(Name="RetainDynamicValue", EmitDefaultValue=false)]
        public bool? RetainDynamicValue { get; set; }


        /// <summary>
        /// The IsRequired property
        /// </summary>
        [DataMember(Name="IsRequired", EmitDefaultValue=false)]
        public bool? IsRequired { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="CustomAttributeDefinition" /> class.
        /// </summary>
        public CustomAttributeDefinition()
        {
        }
    }
}
