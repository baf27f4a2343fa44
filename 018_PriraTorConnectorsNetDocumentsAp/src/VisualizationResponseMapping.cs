using System;
using System.Runtime.Serialization;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Security.Cryptography.X509Certificates;
using System.Text.Json;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// VisualizationResponseMapping
    /// </summary>
    [DataContract]
    public class VisualizationResponseMapping
    {
        /// <summary>
        /// Gets or Sets Domain
        /// </summary>
        [DataMember(Name="domain", EmitDefaultValue=false)]
        public DomainEnum? Domain { get; set; }

        /// <summary>
        /// Gets or Sets Type
        /// </summary>
        [DataMember(Name="type", EmitDefaultValue=false)]
        public TypeEnum? Type { get; set; }

        /// <summary>
        /// Gets or Sets DocumentField
        /// </summary>
        [DataMember(Name="documentField", EmitDefaultValue=false)]
        public DocumentFieldEnum? DocumentField { get; set; }

        /// <summary>
        /// Gets or Sets UserField
        /// </summary>
        [DataMember(Name="userField", EmitDefaultValue=false)]
        public UserFieldEnum? UserField { get; set; }

        /// <summary>
        /// Gets or Sets DisplayField
        /// </summary>
        [DataMember(Name="displayField", EmitDefaultValue=false)]
        public DisplayFieldEnum? DisplayField { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name="name", EmitDefaultValue=false)]
        public string? Name { get; set; }

        /// <summary>
        /// Gets or Sets Display
        /// </summary>
        [DataMember(Name="display", EmitDefaultValue=false)]
        public bool? Display { get; set; }

        /// <summary>
        /// Gets or Sets Default
        /// </summary>
        [DataMember(Name="default", EmitDefaultValue=false)]
        public string? Default { get; set; }

        /// <summary>
        /// Gets or Sets DateFormat
        /// </summary>
        [DataMember(Name="dateFormat", EmitDefaultValue=false)]
        public string? DateFormat { get; set; }

        /// <summary>
        /// Gets or Sets UseUtc
        /// </summary>
        [DataMember(Name="useUtc", EmitDefaultValue=false)]
        public bool? UseUtc { get; set; }

        /// <summary>
        /// Gets or Sets Width
        /// </summary>
        [DataMember(Name="width", EmitDefaultValue=false)]
        public int? Width { get; set; }

        /// <summary>
        /// Defines DisplayField
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum DisplayFieldEnum
        {
            /// <summary>
            /// Enum Id for value: Id
            /// </summary>
            [EnumMember(Value = "Id")]
            Id = 1,
            /// <summary>
            /// Enum Name for value: Name
            /// </summary>
            [EnumMember(Value = "Name")]
            Name = 2,
            /// <summary>
            /// Enum NameWithIcon for value: NameWithIcon
            /// </summary>
            [EnumMember(Value = "NameWithIcon")]
            NameWithIcon = 3
        }

        /// <summary>
        /// Defines DocumentField
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum DocumentFieldEnum
        {
            /// <summary>
            /// Enum DocumentID for value: DocumentID
            /// </summary>
            [EnumMember(Value = "DocumentID")]
            DocumentID = 1,
            /// <summary>
            /// Enum Name for value: Name
            /// </summary>
            [EnumMember(Value = "Name")]
            Name = 2,
            /// <summary>
            /// Enum FileExtension for value: FileExtension
            /// </summary>
            [EnumMember(Value = "FileExtension")]
            FileExtension = 3,
            /// <summary>
            /// Enum CreatedBy for value: CreatedBy
            /// </summary>
            [EnumMember(Value = "CreatedBy")]
            CreatedBy = 4,
            /// <summary>
            /// Enum CreatedAt for value: CreatedAt
            /// </summary>
            [EnumMember(Value = "CreatedAt")]
            CreatedAt = 5,
            /// <summary>
            /// Enum ModifiedBy for value: ModifiedBy
            /// </summary>
            [EnumMember(Value = "ModifiedBy")]
            ModifiedBy = 6,
            /// <summary>
            /// Enum ModifiedAt for value: ModifiedAt
            /// </summary>
            [EnumMember(Value = "ModifiedAt")]
            ModifiedAt = 7
        }

        /// <summary>
        /// Defines Domain
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum DomainEnum
        {
            /// <summary>
            /// Enum X for value: x
            /// </summary>
            [EnumMember(Value = "x")]
            X = 1,
            /// <summary>
            /// Enum Y for value: y
            /// </summary>
            [EnumMember(Value = "y")]
            Y = 2,
            /// <summary>
            /// Enum Y2 for value: y2
            /// </summary>
            [EnumMember(Value = "y2")]
            Y2 = 3
        }

        /// <summary>
        /// Defines Type
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum TypeEnum
        {
            /// <summary>
            /// Enum String for value: String
            /// </summary>
            [EnumMember(Value = "String")]
            String = 1,
            /// <summary>
            /// Enum Integer for value: Integer
            /// </summary>
            [EnumMember(Value = "Integer")]
            Integer = 2,
            /// <summary>
            /// Enum Decimal for value: Decimal
            /// </summary>
            [EnumMember(Value = "Decimal")]
            Decimal = 3,
            /// <summary>
            /// Enum Date for value: Date
            /// </summary>
            [EnumMember(Value = "Date")]
            Date = 4,
            /// <summary>
            /// Enum TimePeriod for value: TimePeriod
            /// </summary>
            [EnumMember(Value = "TimePeriod")]
            TimePeriod = 5,
            /// <summary>
            /// Enum Document for value: Document
            /// </summary>
            [EnumMember(Value = "Document")]
            Document = 6,
            /// <summary>
            /// Enum User for value: User
            /// </summary>
            [EnumMember(Value = "User")]
            User = 7,
            /// <summary>
            /// Enum OAuthClient for value: OAuthClient
            /// </summary>
            [EnumMember(Value = "OAuthClient")]
            OAuthClient = 8,
            /// <summary>
            /// Enum Email for value: Email
            /// </summary>
            [EnumMember(Value = "Email")]
            Email = 9,
            /// <summary>
            /// Enum UserEmail for value: UserEmail
            /// </summary>
            [EnumMember(Value = "UserEmail")]
            UserEmail = 10,
            /// <summary>
            /// Enum Extension for value: Extension
            /// </summary>
            [EnumMember(Value = "Extension")]
            Extension = 11,
            /// <summary>
            /// Enum Action for value: Action
            /// </summary>
            [EnumMember(Value = "Action")]
            Action = 12,
            /// <summary>
            /// Enum SplunkObject for value: SplunkObject
            /// </summary>
            [EnumMember(Value = "SplunkObject")]
            SplunkObject = 13,
            /// <summary>
            /// Enum Sparkline for value: Sparkline
            /// </summary>
            [EnumMember(Value = "Sparkline")]
            Sparkline = 14
        }

        /// <summary>
        /// Defines UserField
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum UserFieldEnum
        {
            /// <summary>
            /// Enum Name for value: Name
            /// </summary>
            [EnumMember(Value = "Name")]
            Name = 1,
            /// <summary>
            /// Enum UserType for value: UserType
            /// </summary>
            [EnumMember(Value = "UserType")]
            UserType = 2,
            /// <summary>
            /// Enum NameWithAvatar for value: NameWithAvatar
            /// </summary>
            [EnumMember(Value = "NameWithAvatar")]
            NameWithAvatar = 3,
            /// <summary>
            /// Enum Avatar for value: Avatar
            /// </summary>
            [EnumMember(Value = "Avatar")]
            Avatar = 4,
            /// <summary>
            /// Enum Email for value: Email
            /// </summary>
            [EnumMember(Value = "Email")]
            Email = 5
        }
    }
}
