using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// Organisation details returned by the service, with the industry as a string-valued enum.
    /// </summary>
    [DataContract]
    public class OrganizationInfoModel
    {
        /// <summary>
        /// Gets or Sets Industry
        /// </summary>
        [JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public enum IndustryEnum
        {
            /// <summary>
            /// Values start at 1, so the default of 0 matches no industry. Each EnumMember string
            /// equals its member name, so the JSON uses these exact spellings, such as
            /// "ComputerSwHw".
            /// </summary>
            [EnumMember(Value = "Undefined")]
            Undefined = 1,

            [EnumMember(Value = "Accounting")]
            Accounting = 2,

            [EnumMember(Value = "Architectural")]
            Architectural = 3,

            [EnumMember(Value = "Business")]
            Business = 4,

            [EnumMember(Value = "ComputerSwHw")]
            ComputerSwHw = 5,

            [EnumMember(Value = "Consulting")]
            Consulting = 6,

            [EnumMember(Value = "Finance")]
            Finance = 7,

            [EnumMember(Value = "Insurance")]
            Insurance = 8,

            [EnumMember(Value = "Legal")]
            Legal = 9,

            [EnumMember(Value = "Manufacturing")]
            Manufacturing = 10,

            [EnumMember(Value = "Medical")]
            Medical = 11,

            [EnumMember(Value = "Other")]
            Other = 12,

            /// <summary>
            /// Adding a member needs a matching EnumMember value, or the string the service sends
            /// will not map to it when read.
            /// </summary>
            [EnumMember(Value = "RealEstate")]
            RealEstate = 13
        }


        /// <summary>
        /// Gets or Sets Industry
        /// </summary>
        [DataMember(Name = "Industry", EmitDefaultValue = false)]
        public IndustryEnum? Industry { get; set; }

        /// <summary>
        /// Gets or Sets RepositoryGuid
        /// </summary>
        [DataMember(Name = "RepositoryGuid", EmitDefaultValue = false)]
        public string RepositoryGuid { get; set; }

        /// <summary>
        /// Gets or Sets Name
        /// </summary>
        [DataMember(Name = "Name", EmitDefaultValue = false)]
        public string Name { get; set; }

        /// <summary>
        /// Gets or Sets ContactName
        /// </summary>
        [DataMember(Name = "ContactName", EmitDefaultValue = false)]
        public string ContactName { get; set; }

        /// <summary>
        /// Gets or Sets Address
        /// </summary>
        [DataMember(Name = "Address", EmitDefaultValue = false)]
        public string Address { get; set; }

        /// <summary>
        /// Gets or Sets City
        /// </summary>
        [DataMember(Name = "City", EmitDefaultValue = false)]
        public string City { get; set; }

        /// <summary>
        /// Gets or Sets State
        /// </summary>
        [DataMember(Name = "State", EmitDefaultValue = false)]
        public string State { get; set; }

        /// <summary>
        /// Gets or Sets Country
        /// </summary>
        [DataMember(Name = "Country", EmitDefaultValue = false)]
        public string Country { get; set; }

        /// <summary>
        /// Gets or Sets Phone
        /// </summary>
        [DataMember(Name = "Phone", EmitDefaultValue = false)]
        public string Phone { get; set; }

        /// <summary>
        /// Gets or Sets Zip
        /// </summary>
        [DataMember(Name = "Zip", EmitDefaultValue = false)]
        public string Zip { get; set; }

        /// <summary>
        /// Gets or Sets Email
        /// </summary>
        [DataMember(Name = "Email", EmitDefaultValue = false)]
        public string Email { get; set; }
    }
}
