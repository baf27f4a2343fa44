namespace PriraTor.TalviTra.WebApi.NameRegister {
    using System = global::System;
    
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class NameData
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        [Newtonsoft.Json.JsonProperty("familiarName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FamiliarName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("alphaSortKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? AlphaSortKey { get; set; }
    
        [Newtonsoft.Json.JsonProperty("familyName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FamilyName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("givenName1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? GivenName1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("givenName2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? GivenName2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("initials", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Initials { get; set; }
    
        [Newtonsoft.Json.JsonProperty("title", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Title { get; set; }
    
        [Newtonsoft.Json.JsonProperty("seniorityFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? SeniorityFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("gender", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Gender { get; set; }
    
        [Newtonsoft.Json.JsonProperty("maritalStatus", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? MaritalStatus { get; set; }
    
        [Newtonsoft.Json.JsonProperty("pensionerType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? PensionerType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("pensionerNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? PensionerNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("dateOfBirth", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DateOfBirth { get; set; }

        [Newtonsoft.Json.JsonProperty("dateOfDeath", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? DateOfDeath { get; set; }

        [Newtonsoft.Json.JsonProperty("formatName1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormatName1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formatName2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormatName2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("homePhone1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? HomePhone1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("homePhone2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? HomePhone2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("mobilePhone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? MobilePhone { get; set; }
    
        [Newtonsoft.Json.JsonProperty("businessPhone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? BusinessPhone { get; set; }
    
        [Newtonsoft.Json.JsonProperty("faxPhone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FaxPhone { get; set; }
    
        [Newtonsoft.Json.JsonProperty("communicationsPhone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? CommunicationsPhone { get; set; }
    
        [Newtonsoft.Json.JsonProperty("documentExchangeNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? DocumentExchangeNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("businessMobilePhone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? BusinessMobilePhone { get; set; }
    
        [Newtonsoft.Json.JsonProperty("businessExtension", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? BusinessExtension { get; set; }
    
        [Newtonsoft.Json.JsonProperty("emailAddress", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? EmailAddress { get; set; }
    
        [Newtonsoft.Json.JsonProperty("nonGstRegisteredOrganisationNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? NonGstRegisteredOrganisationNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("gstRegisteredOrganisationNumber", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? GstRegisteredOrganisationNumber { get; set; }
    
        [Newtonsoft.Json.JsonProperty("homeWebPage", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? HomeWebPage { get; set; }
    
        [Newtonsoft.Json.JsonProperty("privacyGroupName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? PrivacyGroupName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("privacyGroupAddress", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? PrivacyGroupAddress { get; set; }
    
        [Newtonsoft.Json.JsonProperty("privacyGroupPhone", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? PrivacyGroupPhone { get; set; }
    
        [Newtonsoft.Json.JsonProperty("privacyGroupEmail", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? PrivacyGroupEmail { get; set; }
    
        [Newtonsoft.Json.JsonProperty("privacyGroupBirth", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? PrivacyGroupBirth { get; set; }
    
        [Newtonsoft.Json.JsonProperty("active", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Active { get; set; }
    
        [Newtonsoft.Json.JsonProperty("addressId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? AddressId { get; set; }

        [Newtonsoft.Json.JsonProperty("organisationName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? OrganisationName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("alternateName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? AlternateName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("alternateNameType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? AlternateNameType { get; set; }
    
        [Newtonsoft.Json.JsonProperty("careOfNameId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? CareOfNameId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("mergeNotAllowedFlag", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? MergeNotAllowedFlag { get; set; }
    
        [Newtonsoft.Json.JsonProperty("isOrganisation", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsOrganisation { get; set; }

        [Newtonsoft.Json.JsonProperty("formatAddress1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormatAddress1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formatAddress2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormatAddress2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formatAddress3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormatAddress3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formatAddress4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormatAddress4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formatAddress5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormatAddress5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formatAddress6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormatAddress6 { get; set; }

        [Newtonsoft.Json.JsonProperty("modifiedOperatorName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ModifiedOperatorName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("fullName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public FullNameData? FullName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("createdDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? CreatedDateTime { get; set; }

        [Newtonsoft.Json.JsonProperty("modifiedDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }

        [Newtonsoft.Json.JsonProperty("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }

        [Newtonsoft.Json.JsonProperty("rowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? RowVersion { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static NameData? FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<NameData>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class NameHistoryData
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        [Newtonsoft.Json.JsonProperty("nameId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NameId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("moduleReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ModuleReference { get; set; }
    
        [Newtonsoft.Json.JsonProperty("moduleFormattedAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ModuleFormattedAccount { get; set; }
    
        [Newtonsoft.Json.JsonProperty("recordType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? RecordType { get; set; }

        [Newtonsoft.Json.JsonProperty("modifiedDateTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTime? ModifiedDateTime { get; set; }

        [Newtonsoft.Json.JsonProperty("modifiedOperatorId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModifiedOperatorId { get; set; }

        [Newtonsoft.Json.JsonProperty("formattedName1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormattedName1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formattedName2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormattedName2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formattdAddress1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormattdAddress1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formattdAddress2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormattdAddress2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formattdAddress3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormattdAddress3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("alphaSortKey", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? AlphaSortKey { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formattdAddress4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormattdAddress4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formattdAddress5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormattdAddress5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formattdAddress6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormattdAddress6 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("nameChangeReasonCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NameChangeReasonCode { get; set; }
    
        [Newtonsoft.Json.JsonProperty("title", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? Title { get; set; }
    
        [Newtonsoft.Json.JsonProperty("familiarName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FamiliarName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("givenName1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? GivenName1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("givenName2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? GivenName2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("organisationName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? OrganisationName { get; set; }
    
        [Newtonsoft.Json.JsonProperty("postCode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? PostCode { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static NameHistoryData? FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<NameHistoryData>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class NameLinkNameRegisterData
    {
        [Newtonsoft.Json.JsonProperty("moduleReference", Required = Newtonsoft.Json.Required.Always)]
        public string ModuleReference { get; set; } = null!;
    
        [Newtonsoft.Json.JsonProperty("moduleFormattedAccount", Required = Newtonsoft.Json.Required.Always)]
        public string ModuleFormattedAccount { get; set; } = null!;
    
        [Newtonsoft.Json.JsonProperty("moduleAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? ModuleAccount { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static NameLinkNameRegisterData? FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<NameLinkNameRegisterData>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class NameLinkPostData
    {
        [Newtonsoft.Json.JsonProperty("moduleReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ModuleReference { get; set; }
    
        [Newtonsoft.Json.JsonProperty("moduleFormattedAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ModuleFormattedAccount { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static NameLinkPostData? FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<NameLinkPostData>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class NameRegisterAddressData
    {
        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? Id { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formattedAddress1", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormattedAddress1 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formattedAddress2", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormattedAddress2 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formattedAddress3", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormattedAddress3 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formattedAddress4", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormattedAddress4 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formattedAddress5", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormattedAddress5 { get; set; }
    
        [Newtonsoft.Json.JsonProperty("formattedAddress6", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? FormattedAddress6 { get; set; }

        [Newtonsoft.Json.JsonProperty("rowVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long? RowVersion { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static NameRegisterAddressData? FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<NameRegisterAddressData>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.3.0.0 (NJsonSchema v11.2.0.0 (Newtonsoft.Json v13.0.0.0))")]
    public class NameRegisterData
    {
        [Newtonsoft.Json.JsonProperty("nameId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? NameId { get; set; }
    
        [Newtonsoft.Json.JsonProperty("moduleReference", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ModuleReference { get; set; }
    
        [Newtonsoft.Json.JsonProperty("moduleFormattedAccount", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string? ModuleFormattedAccount { get; set; }
    
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }
        
        public static NameRegisterData? FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<NameRegisterData>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }
    }
}
