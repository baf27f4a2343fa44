using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{ 
        /// <summary>
        /// Serialized form of one facet: which field it groups on, a display name, and the values
        /// found with their counts.
        /// </summary>
        [DataContract]
        public class Facet
        {
                /// <summary>
                /// Gets or Sets Field
                /// </summary>
                [JsonConverter(typeof(StringEnumConverter))]
                public enum FieldEnum
                {
                        
                        /// <summary>
                        /// Enum RelevanceEnum for Relevance
                        /// </summary>
                        [EnumMember(Value = "Relevance")]
                        Relevance = 1,
                        
                        /// <summary>
                        /// Enum AllpartsEnum for Allparts
                        /// </summary>
                        [EnumMember(Value = "Allparts")]
                        Allparts = 2,
                        
                        /// <summary>
                        /// Enum Allparts1Enum for Allparts1
                        /// </summary>
                        [EnumMember(Value = "Allparts1")]
                        Allparts1 = 3,
                        
                        /// <summary>
                        /// Enum AclEnum for Acl
                        /// </summary>
                        [EnumMember(Value = "Acl")]
                        Acl = 4,
                        
                        /// <summary>
                        /// Enum TitleEnum for Title
                        /// </summary>
                        [EnumMember(Value = "Title")]
                        Title = 5,
                        
                        /// <summary>
                        /// Enum NetbinderNameEnum for NetbinderName
                        /// </summary>
                        [EnumMember(Value = "NetbinderName")]
                        NetbinderName = 6,
                        
                        /// <summary>
                        /// Enum CreateDateEnum for CreateDate
                        /// </summary>
                        [EnumMember(Value = "CreateDate")]
                        CreateDate = 7,
                        
                        /// <summary>
                        /// Enum CreateDateYearEnum for CreateDateYear
                        /// </summary>
                        [EnumMember(Value = "CreateDateYear")]
                        CreateDateYear = 8,
                        
                        /// <summary>
                        /// Enum CreateDateMonthEnum for CreateDateMonth
                        /// </summary>
                        [EnumMember(Value = "CreateDateMonth")]
                        CreateDateMonth = 9,
                        
                        /// <summary>
                        /// Enum CreateDateWeekEnum for CreateDateWeek
                        /// </summary>
                        [EnumMember(Value = "CreateDateWeek")]
                        CreateDateWeek = 10,
                        
                        /// <summary>
                        /// Enum CreateDateDayEnum for CreateDateDay
                        /// </summary>
                        [EnumMember(Value = "CreateDateDay")]
                        CreateDateDay = 11,
                        
                        /// <summary>
                        /// Enum CreateDateWeekOfYearEnum for CreateDateWeekOfYear
                        /// </summary>
                        [EnumMember(Value = "CreateDateWeekOfYear")]
                        CreateDateWeekOfYear = 12,
                        
                        /// <summary>
                        /// Enum CreatorEnum for Creator
                        /// </summary>
                        [EnumMember(Value = "Creator")]
                        Creator = 13,
                        
                        /// <summary>
                        /// Enum CreatorGUIDEnum for CreatorGUID
                        /// </summary>
                        [EnumMember(Value = "CreatorGUID")]
                        CreatorGUID = 14,
                        
                        /// <summary>
                        /// Enum LastModDateEnum for LastModDate
                        /// </summary>
                        [EnumMember(Value = "LastModDate")]
                        LastModDate = 15,
                        
                        /// <summary>
                        /// Enum LastModDateYearEnum for LastModDateYear
                        /// </summary>
                        [EnumMember(Value = "LastModDateYear")]
                        LastModDateYear = 16,
                        
                        /// <summary>
                        /// Enum LastModDateMonthEnum for LastModDateMonth
                        /// </summary>
                        [EnumMember(Value = "LastModDateMonth")]
                        LastModDateMonth = 17,
                        
                        /// <summary>
                        /// Enum LastModDateWeekEnum for LastModDateWeek
                        /// </summary>
                        [EnumMember(Value = "LastModDateWeek")]
                        LastModDateWeek = 18,
                        
                        /// <summary>
                        /// Enum LastModDateDayEnum for LastModDateDay
                        /// </summary>
                        [EnumMember(Value = "LastModDateDay")]
                        LastModDateDay = 19,
                        
                        /// <summary>
                        /// Enum LastModDateWeekOfYearEnum for LastModDateWeekOfYear
                        /// </summary>
                        [EnumMember(Value = "LastModDateWeekOfYear")]
                        LastModDateWeekOfYear = 20,
                        
                        /// <summary>
                        /// Enum LastModUserEnum for LastModUser
                        /// </summary>
                        [EnumMember(Value = "LastModUser")]
                        LastModUser = 21,
                        
                        /// <summary>
                        /// Enum LastModUserGUIDEnum for LastModUserGUID
                        /// </summary>
                        [EnumMember(Value = "LastModUserGUID")]
                        LastModUserGUID = 22,
                        
                        /// <summary>
                        /// Enum CabinetsEnum for Cabinets
                        /// </summary>
                        [EnumMember(Value = "Cabinets")]
                        Cabinets = 23,
                        
                        /// <summary>
                        /// Enum ExtensionEnum for Extension
                        /// </summary>
                        [EnumMember(Value = "Extension")]
                        Extension = 24,
                        
                        /// <summary>
                        /// Enum CalDateStartEnum for CalDateStart
                        /// </summary>
                        [EnumMember(Value = "CalDateStart")]
                        CalDateStart = 25,
                        
                        /// <summary>
                        /// Enum CalDateEndEnum for CalDateEnd
                        /// </summary>
                        [EnumMember(Value = "CalDateEnd")]
                        CalDateEnd = 26,
                        
                        /// <summary>
                        /// Enum TopFolderEnum for TopFolder
                        /// </summary>
                        [EnumMember(Value = "TopFolder")]
                        TopFolder = 27,
                        
                        /// <summary>
                        /// Enum UnprofiledEnum for Unprofiled
                        /// </summary>
                        [EnumMember(Value = "Unprofiled")]
                        Unprofiled = 28,
                        
                        /// <summary>
                        /// Enum DeletedCabsEnum for DeletedCabs
                        /// </summary>
                        [EnumMember(Value = "DeletedCabs")]
                        DeletedCabs = 29,
                        
                        /// <summary>
                        /// Enum FolderEnvurlEnum for FolderEnvurl
                        /// </summary>
                        [EnumMember(Value = "FolderEnvurl")]
                        FolderEnvurl = 30,
                        
                        /// <summary>
                        /// Enum XmlToEnum for XmlTo
                        /// </summary>
                        [EnumMember(Value = "XmlTo")]
                        XmlTo = 31,
                        
                        /// <summary>
                        /// Enum XmlCcEnum for XmlCc
                        /// </summary>
                        [EnumMember(Value = "XmlCc")]
                        XmlCc = 32,
                        
                        /// <summary>
                        /// Enum XmlFromEnum for XmlFrom
                        /// </summary>
                        [EnumMember(Value = "XmlFrom")]
                        XmlFrom = 33,
                        
                        /// <summary>
                        /// Enum JumboFoldersEnum for JumboFolders
                        /// </summary>
                        [EnumMember(Value = "JumboFolders")]
                        JumboFolders = 34,
                        
                        /// <summary>
                        /// Enum ConceptsEnum for Concepts
                        /// </summary>
                        [EnumMember(Value = "Concepts")]
                        Concepts = 35,
                        
                        /// <summary>
                        /// Enum CompaniesEnum for Companies
                        /// </summary>
                        [EnumMember(Value = "Companies")]
                        Companies = 36,
                        
                        /// <summary>
                        /// Enum PersonNamesEnum for PersonNames
                        /// </summary>
                        [EnumMember(Value = "PersonNames")]
                        PersonNames = 37,
                        
                        /// <summary>
                        /// Enum LocationsEnum for Locations
                        /// </summary>
                        [EnumMember(Value = "Locations")]
                        Locations = 38,
                        
                        /// <summary>
                        /// Enum EmailsEnum for Emails
                        /// </summary>
                        [EnumMember(Value = "Emails")]
                        Emails = 39,
                        
                        /// <summary>
                        /// Enum DatesEnum for Dates
                        /// </summary>
                        [EnumMember(Value = "Dates")]
                        Dates = 40,
                        
                        /// <summary>
                        /// Enum DocDateTimeEnum for DocDateTime
                        /// </summary>
                        [EnumMember(Value = "DocDateTime")]
                        DocDateTime = 41,
                        
                        /// <summary>
                        /// Enum EmailAttachEnum for EmailAttach
                        /// </summary>
                        [EnumMember(Value = "EmailAttach")]
                        EmailAttach = 42,
                        
                        /// <summary>
                        /// Enum EmailAttachExtEnum for EmailAttachExt
                        /// </summary>
                        [EnumMember(Value = "EmailAttachExt")]
                        EmailAttachExt = 43,
                        
                        /// <summary>
                        /// Enum EmailAttachCountEnum for EmailAttachCount
                        /// </summary>
                        [EnumMember(Value = "EmailAttachCount")]
                        EmailAttachCount = 44,
                        
                        /// <summary>
                        /// Enum EmailDomainEnum for EmailDomain
                        /// </summary>
                        [EnumMember(Value = "EmailDomain")]
                        EmailDomain = 45,
                        
                        /// <summary>
                        /// Enum EmailIdEnum for EmailId
                        /// </summary>
                        [EnumMember(Value = "EmailId")]
                        EmailId = 46,
                        
                        /// <summary>
                        /// Enum EnvUrlEnum for EnvUrl
                        /// </summary>
                        [EnumMember(Value = "EnvUrl")]
                        EnvUrl = 47,
                        
                        /// <summary>
                        /// Enum OfficialVersionNumberEnum for OfficialVersionNumber
                        /// </summary>
                        [EnumMember(Value = "OfficialVersionNumber")]
                        OfficialVersionNumber = 48,
                        
                        /// <summary>
                        /// Enum VersionsCountEnum for VersionsCount
                        /// </summary>
                        [EnumMember(Value = "VersionsCount")]
                        VersionsCount = 49,
                        
                        /// <summary>
                        /// Enum SourceEnum for Source
                        /// </summary>
                        [EnumMember(Value = "Source")]
                        Source = 50,
                        
                        /// <summary>
                        /// Enum SourceIdEnum for SourceId
                        /// </summary>
                        [EnumMember(Value = "SourceId")]
                        SourceId = 51,
                        
                        /// <summary>
                        /// Enum NationalityEnum for Nationality
                        /// </summary>
                        [EnumMember(Value = "Nationality")]
                        Nationality = 52,
                        
                        /// <summary>
                        /// Enum ReligionEnum for Religion
                        /// </summary>
                        [EnumMember(Value = "Religion")]
                        Religion = 53,
                        
                        /// <summary>
                        /// Enum CreditCardNumbersEnum for CreditCardNumbers
                        /// </summary>
                        [EnumMember(Value = "CreditCardNumbers")]
                        CreditCardNumbers = 54,
                        
                        /// <summary>
                        /// Enum SocialSecurityNumbersEnum for SocialSecurityNumbers
                        /// </summary>
                        [EnumMember(Value = "SocialSecurityNumbers")]
                        SocialSecurityNumbers = 55,
                        
                        /// <summary>
                        /// Enum PhoneNumbersEnum for PhoneNumbers
                        /// </summary>
                        [EnumMember(Value = "PhoneNumbers")]
                        PhoneNumbers = 56,
                        
                        /// <summary>
                        /// Enum DistanceEnum for Distance
                        /// </summary>
                        [EnumMember(Value = "Distance")]
                        Distance = 57,
                        
                        /// <summary>
                        /// Enum LatitudeEnum for Latitude
                        /// </summary>
                        [EnumMember(Value = "Latitude")]
                        Latitude = 58,
                        
                        /// <summary>
                        /// Enum LongitudeEnum for Longitude
                        /// </summary>
                        [EnumMember(Value = "Longitude")]
                        Longitude = 59,
                        
                        /// <summary>
                        /// Enum URLsEnum for URLs
                        /// </summary>
                        [EnumMember(Value = "URLs")]
                        URLs = 60,
                        
                        /// <summary>
                        /// Enum TimeEnum for Time
                        /// </summary>
                        [EnumMember(Value = "Time")]
                        Time = 61,
                        
                        /// <summary>
                        /// Enum NumbersEnum for Numbers
                        /// </summary>
                        [EnumMember(Value = "Numbers")]
                        Numbers = 62,
                        
                        /// <summary>
                        /// Enum ProductsEnum for Products
                        /// </summary>
                        [EnumMember(Value = "Products")]
                        Products = 63,
                        
                        /// <summary>
                        /// Enum MoneyEnum for Money
                        /// </summary>
                        [EnumMember(Value = "Money")]
                        Money = 64,
                        
                        /// <summary>
                        /// Enum TitlePersonEnum for TitlePerson
                        /// </summary>
                        [EnumMember(Value = "TitlePerson")]
                        TitlePerson = 65,
                        
                        /// <summary>
                        /// Enum TitleEntityEnum for TitleEntity
                        /// </summary>
                        [EnumMember(Value = "TitleEntity")]
                        TitleEntity = 66,
                        
                        /// <summary>
                        /// Enum AclStateEnum for AclState
                        /// </summary>
                        [EnumMember(Value = "AclState")]
                        AclState = 67,
                        
                        /// <summary>
                        /// Enum OfficialVersionDescriptionEnum for OfficialVersionDescription
                        /// </summary>
                        [EnumMember(Value = "OfficialVersionDescription")]
                        OfficialVersionDescription = 68,
                        
                        /// <summary>
                        /// Enum CheckedOutUserEnum for CheckedOutUser
                        /// </summary>
                        [EnumMember(Value = "CheckedOutUser")]
                        CheckedOutUser = 69,
                        
                        /// <summary>
                        /// Enum CheckedOutDateEnum for CheckedOutDate
                        /// </summary>
                        [EnumMember(Value = "CheckedOutDate")]
                        CheckedOutDate = 70,
                        
                        /// <summary>
                        /// Enum CheckedOutEnum for CheckedOut
                        /// </summary>
                        [EnumMember(Value = "CheckedOut")]
                        CheckedOut = 71,
                        
                        /// <summary>
                        /// Enum VersionSizeEnum for VersionSize
                        /// </summary>
                        [EnumMember(Value = "VersionSize")]
                        VersionSize = 72,
                        
                        /// <summary>
                        /// Enum VersionIsLockedEnum for VersionIsLocked
                        /// </summary>
                        [EnumMember(Value = "VersionIsLocked")]
                        VersionIsLocked = 73,
                        
                        /// <summary>
                        /// Enum VersionDescriptionEnum for VersionDescription
                        /// </summary>
                        [EnumMember(Value = "VersionDescription")]
                        VersionDescription = 74,
                        
                        /// <summary>
                        /// Enum VersionExtensionEnum for VersionExtension
                        /// </summary>
                        [EnumMember(Value = "VersionExtension")]
                        VersionExtension = 75,
                        
                        /// <summary>
                        /// Enum VersionIsOfficialEnum for VersionIsOfficial
                        /// </summary>
                        [EnumMember(Value = "VersionIsOfficial")]
                        VersionIsOfficial = 76,
                        
                        /// <summary>
                        /// Enum CMEKNameEnum for CMEKName
                        /// </summary>
                        [EnumMember(Value = "CMEKName")]
                        CMEKName = 77,
                        
                        /// <summary>
                        /// Enum CollaborationSpaceIDEnum for CollaborationSpaceID
                        /// </summary>
                        [EnumMember(Value = "CollaborationSpaceID")]
                        CollaborationSpaceID = 78,
                        
                        /// <summary>
                        /// Enum SharedExternallyEnum for SharedExternally
                        /// </summary>
                        [EnumMember(Value = "SharedExternally")]
                        SharedExternally = 79,
                        
                        /// <summary>
                        /// Enum AllVersionSizesEnum for AllVersionSizes
                        /// </summary>
                        [EnumMember(Value = "AllVersionSizes")]
                        AllVersionSizes = 80,
                        
                        /// <summary>
                        /// Enum OfficialVersionSizeEnum for OfficialVersionSize
                        /// </summary>
                        [EnumMember(Value = "OfficialVersionSize")]
                        OfficialVersionSize = 81,
                        
                        /// <summary>
                        /// Enum PriorityEnum for Priority
                        /// </summary>
                        [EnumMember(Value = "Priority")]
                        Priority = 82,
                        
                        /// <summary>
                        /// Enum EmailAttachmentNameEnum for EmailAttachmentName
                        /// </summary>
                        [EnumMember(Value = "EmailAttachmentName")]
                        EmailAttachmentName = 83,
                        
                        /// <summary>
                        /// Enum DocumentDateEnum for DocumentDate
                        /// </summary>
                        [EnumMember(Value = "DocumentDate")]
                        DocumentDate = 84,
                        
                        /// <summary>
                        /// Enum ContentEnum for Content
                        /// </summary>
                        [EnumMember(Value = "Content")]
                        Content = 85,
                        
                        /// <summary>
                        /// Enum MasterKeyIdEnum for MasterKeyId
                        /// </summary>
                        [EnumMember(Value = "MasterKeyId")]
                        MasterKeyId = 86,
                        
                        /// <summary>
                        /// Enum EmailAttachmentsEnum for EmailAttachments
                        /// </summary>
                        [EnumMember(Value = "EmailAttachments")]
                        EmailAttachments = 87,
                        
                        /// <summary>
                        /// Enum ItemTypeEnum for ItemType
                        /// </summary>
                        [EnumMember(Value = "ItemType")]
                        ItemType = 88,
                        
                        /// <summary>
                        /// Enum VersionTitlesEnum for VersionTitles
                        /// </summary>
                        [EnumMember(Value = "VersionTitles")]
                        VersionTitles = 89,
                        
                        /// <summary>
                        /// Enum VersionTitleEnum for VersionTitle
                        /// </summary>
                        [EnumMember(Value = "VersionTitle")]
                        VersionTitle = 90,
                        
                        /// <summary>
                        /// Enum DocMasterKeyIdEnum for DocMasterKeyId
                        /// </summary>
                        [EnumMember(Value = "DocMasterKeyId")]
                        DocMasterKeyId = 91,
                        
                        /// <summary>
                        /// Enum NAclEnum for NAcl
                        /// </summary>
                        [EnumMember(Value = "NAcl")]
                        NAcl = 92,
                        
                        /// <summary>
                        /// Enum InCollabSpaceEnum for InCollabSpace
                        /// </summary>
                        [EnumMember(Value = "InCollabSpace")]
                        InCollabSpace = 93,
                        
                        /// <summary>
                        /// Enum CollabSpaceExUpdateDateEnum for CollabSpaceExUpdateDate
                        /// </summary>
                        [EnumMember(Value = "CollabSpaceExUpdateDate")]
                        CollabSpaceExUpdateDate = 94,
                        
                        /// <summary>
                        /// Enum CollabSpaceExAccessDateEnum for CollabSpaceExAccessDate
                        /// </summary>
                        [EnumMember(Value = "CollabSpaceExAccessDate")]
                        CollabSpaceExAccessDate = 95,
                        
                        /// <summary>
                        /// Enum CollabSpaceIntAccessDateEnum for CollabSpaceIntAccessDate
                        /// </summary>
                        [EnumMember(Value = "CollabSpaceIntAccessDate")]
                        CollabSpaceIntAccessDate = 96,
                        
                        /// <summary>
                        /// Enum CollabSpaceIntUpdateDateEnum for CollabSpaceIntUpdateDate
                        /// </summary>
                        [EnumMember(Value = "CollabSpaceIntUpdateDate")]
                        CollabSpaceIntUpdateDate = 97,
                        
                        /// <summary>
                        /// Enum CollabSpaceLatExAorUDateEnum for CollabSpaceLatExAorUDate
                        /// </summary>
                        [EnumMember(Value = "CollabSpaceLatExAorUDate")]
                        CollabSpaceLatExAorUDate = 98,
                        
                        /// <summary>
                        /// Enum CollabSpaceLatUpdateDateEnum for CollabSpaceLatUpdateDate
                        /// </summary>
                        [EnumMember(Value = "CollabSpaceLatUpdateDate")]
                        CollabSpaceLatUpdateDate = 99,
                        
                        /// <summary>
                        /// Enum ApprovedEnum for Approved
                        /// </summary>
                        [EnumMember(Value = "Approved")]
                        Approved = 100,
                        
                        /// <summary>
                        /// Enum LockedEnum for Locked
                        /// </summary>
                        [EnumMember(Value = "Locked")]
                        Locked = 101,
                        
                        /// <summary>
                        /// Enum SignedEnum for Signed
                        /// </summary>
                        [EnumMember(Value = "Signed")]
                        Signed = 102,
                        
                        /// <summary>
                        /// Enum ContainerDescriptionEnum for ContainerDescription
                        /// </summary>
                        [EnumMember(Value = "ContainerDescription")]
                        ContainerDescription = 103,
                        
                        /// <summary>
                        /// Enum NdFoldersEnum for ndFolders
                        /// </summary>
                        [EnumMember(Value = "ndFolders")]
                        NdFolders = 104,
                        
                        /// <summary>
                        /// Enum MessageIdEnum for MessageId
                        /// </summary>
                        [EnumMember(Value = "MessageId")]
                        MessageId = 105,
                        
                        /// <summary>
                        /// Enum ConversationIdEnum for ConversationId
                        /// </summary>
                        [EnumMember(Value = "ConversationId")]
                        ConversationId = 106,
                        
                        /// <summary>
                        /// Enum EmlConversationIdEnum for EmlConversationId
                        /// </summary>
                        [EnumMember(Value = "EmlConversationId")]
                        EmlConversationId = 107,
                        
                        /// <summary>
                        /// Enum OriginalDocumentNumberEnum for OriginalDocumentNumber
                        /// </summary>
                        [EnumMember(Value = "OriginalDocumentNumber")]
                        OriginalDocumentNumber = 108,
                        
                        /// <summary>
                        /// Enum AclViewEnum for AclView
                        /// </summary>
                        [EnumMember(Value = "AclView")]
                        AclView = 109,
                        
                        /// <summary>
                        /// Enum AclEditEnum for AclEdit
                        /// </summary>
                        [EnumMember(Value = "AclEdit")]
                        AclEdit = 110,
                        
                        /// <summary>
                        /// Enum AclShareEnum for AclShare
                        /// </summary>
                        [EnumMember(Value = "AclShare")]
                        AclShare = 111,
                        
                        /// <summary>
                        /// Enum AclAdministerEnum for AclAdminister
                        /// </summary>
                        [EnumMember(Value = "AclAdminister")]
                        AclAdminister = 112,
                        
                        /// <summary>
                        /// Enum AclZEnum for AclZ
                        /// </summary>
                        [EnumMember(Value = "AclZ")]
                        AclZ = 113,
                        
                        /// <summary>
                        /// Enum AclNoneEnum for AclNone
                        /// </summary>
                        [EnumMember(Value = "AclNone")]
                        AclNone = 114,
                        
                        /// <summary>
                        /// Enum IndexRequesterEnum for IndexRequester
                        /// </summary>
                        [EnumMember(Value = "IndexRequester")]
                        IndexRequester = 115,
                        
                        /// <summary>
                        /// Enum FilingRequesterEnum for FilingRequester
                        /// </summary>
                        [EnumMember(Value = "FilingRequester")]
                        FilingRequester = 116,
                        
                        /// <summary>
                        /// Enum ProfileHierarchyEnum for ProfileHierarchy
                        /// </summary>
                        [EnumMember(Value = "ProfileHierarchy")]
                        ProfileHierarchy = 117,
                        
                        /// <summary>
                        /// Enum FolderHierarchyEnum for FolderHierarchy
                        /// </summary>
                        [EnumMember(Value = "FolderHierarchy")]
                        FolderHierarchy = 118,
                        
                        /// <summary>
                        /// Enum VersionNumberEnum for VersionNumber
                        /// </summary>
                        [EnumMember(Value = "VersionNumber")]
                        VersionNumber = 119,
                        
                        /// <summary>
                        /// Enum VersionOCRCompletedEnum for VersionOCRCompleted
                        /// </summary>
                        [EnumMember(Value = "VersionOCRCompleted")]
                        VersionOCRCompleted = 120,
                        
                        /// <summary>
                        /// Enum LnCompaniesEnum for lnCompanies
                        /// </summary>
                        [EnumMember(Value = "lnCompanies")]
                        LnCompanies = 121,
                        
                        /// <summary>
                        /// Enum LnAttorneyEnum for lnAttorney
                        /// </summary>
                        [EnumMember(Value = "lnAttorney")]
                        LnAttorney = 122,
                        
                        /// <summary>
                        /// Enum LnFirmsEnum for lnFirms
                        /// </summary>
                        [EnumMember(Value = "lnFirms")]
                        LnFirms = 123,
                        
                        /// <summary>
                        /// Enum SortByEnum for SortBy
                        /// </summary>
                        [EnumMember(Value = "SortBy")]
                        SortBy = 124,
                        
                        /// <summary>
                        /// Enum FastFlagsEnum for FastFlags
                        /// </summary>
                        [EnumMember(Value = "FastFlags")]
                        FastFlags = 125,
                        
                        /// <summary>
                        /// Enum DocIdEnum for DocId
                        /// </summary>
                        [EnumMember(Value = "DocId")]
                        DocId = 126,
                        
                        /// <summary>
                        /// Enum CustomAttr00Enum for CustomAttr00
                        /// </summary>
                        [EnumMember(Value = "CustomAttr00")]
                        CustomAttr00 = 127,
                        
                        /// <summary>
                        /// Enum CustomAttr01Enum for CustomAttr01
                        /// </summary>
                        [EnumMember(Value = "CustomAttr01")]
                        CustomAttr01 = 128,
                        
                        /// <summary>
                        /// Enum CustomAttr02Enum for CustomAttr02
                        /// </summary>
                        [EnumMember(Value = "CustomAttr02")]
                        CustomAttr02 = 129,
                        
                        /// <summary>
                        /// Enum CustomAttr03Enum for CustomAttr03
                        /// </summary>
                        [EnumMember(Value = "CustomAttr03")]
                        CustomAttr03 = 130,
                        
                        /// <summary>
                        /// Enum CustomAttr04Enum for CustomAttr04
                        /// </summary>
                        [EnumMember(Value = "CustomAttr04")]
                        CustomAttr04 = 131,
                        
                        /// <summary>
                        /// Enum CustomAttr05Enum for CustomAttr05
                        /// </summary>
                        [EnumMember(Value = "CustomAttr05")]
                        CustomAttr05 = 132,
                        
                        /// <summary>
                        /// Enum CustomAttr06Enum for CustomAttr06
                        /// </summary>
                        [EnumMember(Value = "CustomAttr06")]
                        CustomAttr06 = 133,
                        
                        /// <summary>
                        /// Enum CustomAttr07Enum for CustomAttr07
                        /// </summary>
                        [EnumMember(Value = "CustomAttr07")]
                        CustomAttr07 = 134,
                        
                        /// <summary>
                        /// Enum CustomAttr08Enum for CustomAttr08
                        /// </summary>
                        [EnumMember(Value = "CustomAttr08")]
                        CustomAttr08 = 135,
                        
                        /// <summary>
                        /// Enum CustomAttr09Enum for CustomAttr09
                        /// </summary>
                        [EnumMember(Value = "CustomAttr09")]
                        CustomAttr09 = 136,
                        
                        /// <summary>
                        /// Enum CustomAttr10Enum for CustomAttr10
                        /// </summary>
                        [EnumMember(Value = "CustomAttr10")]
                        CustomAttr10 = 137,
                        
                        /// <summary>
                        /// Enum CustomAttr11Enum for CustomAttr11
                        /// </summary>
                        [EnumMember(Value = "CustomAttr11")]
                        CustomAttr11 = 138,
                        
                        /// <summary>
                        /// Enum CustomAttr12Enum for CustomAttr12
                        /// </summary>
                        [EnumMember(Value = "CustomAttr12")]
                        CustomAttr12 = 139,
                        
                        /// <summary>
                        /// Enum CustomAttr13Enum for CustomAttr13
                        /// </summary>
                        [EnumMember(Value = "CustomAttr13")]
                        CustomAttr13 = 140,
                        
                        /// <summary>
                        /// Enum CustomAttr14Enum for CustomAttr14
                        /// </summary>
                        [EnumMember(Value = "CustomAttr14")]
                        CustomAttr14 = 141,
                        
                        /// <summary>
                        /// Enum CustomAttr15Enum for CustomAttr15
                        /// </summary>
                        [EnumMember(Value = "CustomAttr15")]
                        CustomAttr15 = 142,
                        
                        /// <summary>
                        /// Enum CustomAttr16Enum for CustomAttr16
                        /// </summary>
                        [EnumMember(Value = "CustomAttr16")]
                        CustomAttr16 = 143,
                        
                        /// <summary>
                        /// Enum CustomAttr17Enum for CustomAttr17
                        /// </summary>
                        [EnumMember(Value = "CustomAttr17")]
                        CustomAttr17 = 144,
                        
                        /// <summary>
                        /// Enum CustomAttr18Enum for CustomAttr18
                        /// </summary>
                        [EnumMember(Value = "CustomAttr18")]
                        CustomAttr18 = 145,
                        
                        /// <summary>
                        /// Enum CustomAttr19Enum for CustomAttr19
                        /// </summary>
                        [EnumMember(Value = "CustomAttr19")]
                        CustomAttr19 = 146,
                        
                        /// <summary>
                        /// Enum CustomAttr20Enum for CustomAttr20
                        /// </summary>
                        [EnumMember(Value = "CustomAttr20")]
                        CustomAttr20 = 147,
                        
                        /// <summary>
                        /// Enum CustomAttr21Enum for CustomAttr21
                        /// </summary>
                        [EnumMember(Value = "CustomAttr21")]
                        CustomAttr21 = 148,
                        
                        /// <summary>
                        /// Enum CustomAttr22Enum for CustomAttr22
                        /// </summary>
                        [EnumMember(Value = "CustomAttr22")]
                        CustomAttr22 = 149,
                        
                        /// <summary>
                        /// Enum CustomAttr23Enum for CustomAttr23
                        /// </summary>
                        [EnumMember(Value = "CustomAttr23")]
                        CustomAttr23 = 150,
                        
                        /// <summary>
                        /// Enum CustomAttr24Enum for CustomAttr24
                        /// </summary>
                        [EnumMember(Value = "CustomAttr24")]
                        CustomAttr24 = 151,
                        
                        /// <summary>
                        /// Enum CustomAttr25Enum for CustomAttr25
                        /// </summary>
                        [EnumMember(Value = "CustomAttr25")]
                        CustomAttr25 = 152,
                        
                        /// <summary>
                        /// Enum CustomAttr26Enum for CustomAttr26
                        /// </summary>
                        [EnumMember(Value = "CustomAttr26")]
                        CustomAttr26 = 153,
                        
                        /// <summary>
                        /// Enum CustomAttr27Enum for CustomAttr27
                        /// </summary>
                        [EnumMember(Value = "CustomAttr27")]
                        CustomAttr27 = 154,
                        
                        /// <summary>
                        /// Enum CustomAttr28Enum for CustomAttr28
                        /// </summary>
                        [EnumMember(Value = "CustomAttr28")]
                        CustomAttr28 = 155,
                        
                        /// <summary>
                        /// Enum CustomAttr29Enum for CustomAttr29
                        /// </summary>
                        [EnumMember(Value = "CustomAttr29")]
                        CustomAttr29 = 156,
                        
                        /// <summary>
                        /// Enum CustomAttr30Enum for CustomAttr30
                        /// </summary>
                        [EnumMember(Value = "CustomAttr30")]
                        CustomAttr30 = 157,
                        
                        /// <summary>
                        /// Enum CustomAttr31Enum for CustomAttr31
                        /// </summary>
                        [EnumMember(Value = "CustomAttr31")]
                        CustomAttr31 = 158,
                        
                        /// <summary>
                        /// Enum CustomAttr32Enum for CustomAttr32
                        /// </summary>
                        [EnumMember(Value = "CustomAttr32")]
                        CustomAttr32 = 159,
                        
                        /// <summary>
                        /// Enum CustomAttr33Enum for CustomAttr33
                        /// </summary>
                        [EnumMember(Value = "CustomAttr33")]
                        CustomAttr33 = 160,
                        
                        /// <summary>
                        /// Enum CustomAttr34Enum for CustomAttr34
                        /// </summary>
                        [EnumMember(Value = "CustomAttr34")]
                        CustomAttr34 = 161,
                        
                        /// <summary>
                        /// Enum CustomAttr35Enum for CustomAttr35
                        /// </summary>
                        [EnumMember(Value = "CustomAttr35")]
                        CustomAttr35 = 162,
                        
                        /// <summary>
                        /// Enum CustomAttr36Enum for CustomAttr36
                        /// </summary>
                        [EnumMember(Value = "CustomAttr36")]
                        CustomAttr36 = 163,
                        
                        /// <summary>
                        /// Enum CustomAttr37Enum for CustomAttr37
                        /// </summary>
                        [EnumMember(Value = "CustomAttr37")]
                        CustomAttr37 = 164,
                        
                        /// <summary>
                        /// Enum CustomAttr38Enum for CustomAttr38
                        /// </summary>
                        [EnumMember(Value = "CustomAttr38")]
                        CustomAttr38 = 165,
                        
                        /// <summary>
                        /// Enum CustomAttr39Enum for CustomAttr39
                        /// </summary>
                        [EnumMember(Value = "CustomAttr39")]
                        CustomAttr39 = 166,
                        
                        /// <summary>
                        /// Enum CustomAttr40Enum for CustomAttr40
                        /// </summary>
                        [EnumMember(Value = "CustomAttr40")]
                        CustomAttr40 = 167,
                        
                        /// <summary>
                        /// Enum CustomAttr41Enum for CustomAttr41
                        /// </summary>
                        [EnumMember(Value = "CustomAttr41")]
                        CustomAttr41 = 168,
                        
                        /// <summary>
                        /// Enum CustomAttr42Enum for CustomAttr42
                        /// </summary>
                        [EnumMember(Value = "CustomAttr42")]
                        CustomAttr42 = 169,
                        
                        /// <summary>
                        /// Enum CustomAttr43Enum for CustomAttr43
                        /// </summary>
                        [EnumMember(Value = "CustomAttr43")]
                        CustomAttr43 = 170,
                        
                        /// <summary>
                        /// Enum CustomAttr44Enum for CustomAttr44
                        /// </summary>
                        [EnumMember(Value = "CustomAttr44")]
                        CustomAttr44 = 171,
                        
                        /// <summary>
                        /// Enum CustomAttr45Enum for CustomAttr45
                        /// </summary>
                        [EnumMember(Value = "CustomAttr45")]
                        CustomAttr45 = 172,
                        
                        /// <summary>
                        /// Enum CustomAttr46Enum for CustomAttr46
                        /// </summary>
                        [EnumMember(Value = "CustomAttr46")]
                        CustomAttr46 = 173,
                        
                        /// <summary>
                        /// Enum CustomAttr47Enum for CustomAttr47
                        /// </summary>
                        [EnumMember(Value = "CustomAttr47")]
                        CustomAttr47 = 174,
                        
                        /// <summary>
                        /// Enum CustomAttr48Enum for CustomAttr48
                        /// </summary>
                        [EnumMember(Value = "CustomAttr48")]
                        CustomAttr48 = 175,
                        
                        /// <summary>
                        /// Enum CustomAttr49Enum for CustomAttr49
                        /// </summary>
                        [EnumMember(Value = "CustomAttr49")]
                        CustomAttr49 = 176,
                        
                        /// <summary>
                        /// Enum CustomAttr50Enum for CustomAttr50
                        /// </summary>
                        [EnumMember(Value = "CustomAttr50")]
                        CustomAttr50 = 177,
                        
                        /// <summary>
                        /// Enum CustomAttr51Enum for CustomAttr51
                        /// </summary>
                        [EnumMember(Value = "CustomAttr51")]
                        CustomAttr51 = 178,
                        
                        /// <summary>
                        /// Enum CustomAttr52Enum for CustomAttr52
                        /// </summary>
                        [EnumMember(Value = "CustomAttr52")]
                        CustomAttr52 = 179,
                        
                        /// <summary>
                        /// Enum CustomAttr53Enum for CustomAttr53
                        /// </summary>
                        [EnumMember(Value = "CustomAttr53")]
                        CustomAttr53 = 180,
                        
                        /// <summary>
                        /// Enum CustomAttr54Enum for CustomAttr54
                        /// </summary>
                        [EnumMember(Value = "CustomAttr54")]
                        CustomAttr54 = 181,
                        
                        /// <summary>
                        /// Enum CustomAttr55Enum for CustomAttr55
                        /// </summary>
                        [EnumMember(Value = "CustomAttr55")]
                        CustomAttr55 = 182,
                        
                        /// <summary>
                        /// Enum CustomAttr56Enum for CustomAttr56
                        /// </summary>
                        [EnumMember(Value = "CustomAttr56")]
                        CustomAttr56 = 183,
                        
                        /// <summary>
                        /// Enum CustomAttr57Enum for CustomAttr57
                        /// </summary>
                        [EnumMember(Value = "CustomAttr57")]
                        CustomAttr57 = 184,
                        
                        /// <summary>
                        /// Enum CustomAttr58Enum for CustomAttr58
                        /// </summary>
                        [EnumMember(Value = "CustomAttr58")]
                        CustomAttr58 = 185,
                        
                        /// <summary>
                        /// Enum CustomAttr59Enum for CustomAttr59
                        /// </summary>
                        [EnumMember(Value = "CustomAttr59")]
                        CustomAttr59 = 186,
                        
                        /// <summary>
                        /// Enum CustomAttr60Enum for CustomAttr60
                        /// </summary>
                        [EnumMember(Value = "CustomAttr60")]
                        CustomAttr60 = 187,
                        
                        /// <summary>
                        /// Enum CustomAttr61Enum for CustomAttr61
                        /// </summary>
                        [EnumMember(Value = "CustomAttr61")]
                        CustomAttr61 = 188,
                        
                        /// <summary>
                        /// Enum CustomAttr62Enum for CustomAttr62
                        /// </summary>
                        [EnumMember(Value = "CustomAttr62")]
                        CustomAttr62 = 189,
                        
                        /// <summary>
                        /// Enum CustomAttr63Enum for CustomAttr63
                        /// </summary>
                        [EnumMember(Value = "CustomAttr63")]
                        CustomAttr63 = 190,
                        
                        /// <summary>
                        /// Enum CustomAttr64Enum for CustomAttr64
                        /// </summary>
                        [EnumMember(Value = "CustomAttr64")]
                        CustomAttr64 = 191,
                        
                        /// <summary>
                        /// Enum CustomAttr65Enum for CustomAttr65
                        /// </summary>
                        [EnumMember(Value = "CustomAttr65")]
                        CustomAttr65 = 192,
                        
                        /// <summary>
                        /// Enum CustomAttr66Enum for CustomAttr66
                        /// </summary>
                        [EnumMember(Value = "CustomAttr66")]
                        CustomAttr66 = 193,
                        
                        /// <summary>
                        /// Enum CustomAttr67Enum for CustomAttr67
                        /// </summary>
                        [EnumMember(Value = "CustomAttr67")]
                        CustomAttr67 = 194,
                        
                        /// <summary>
                        /// Enum CustomAttr68Enum for CustomAttr68
                        /// </summary>
                        [EnumMember(Value = "CustomAttr68")]
                        CustomAttr68 = 195,
                        
                        /// <summary>
                        /// Enum CustomAttr69Enum for CustomAttr69
                        /// </summary>
                        [EnumMember(Value = "CustomAttr69")]
                        CustomAttr69 = 196,
                        
                        /// <summary>
                        /// Enum CustomAttr70Enum for CustomAttr70
                        /// </summary>
                        [EnumMember(Value = "CustomAttr70")]
                        CustomAttr70 = 197,
                        
                        /// <summary>
                        /// Enum CustomAttr71Enum for CustomAttr71
                        /// </summary>
                        [EnumMember(Value = "CustomAttr71")]
                        CustomAttr71 = 198,
                        
                        /// <summary>
                        /// Enum CustomAttr72Enum for CustomAttr72
                        /// </summary>
                        [EnumMember(Value = "CustomAttr72")]
                        CustomAttr72 = 199,
                        
                        /// <summary>
                        /// Enum CustomAttr73Enum for CustomAttr73
                        /// </summary>
                        [EnumMember(Value = "CustomAttr73")]
                        CustomAttr73 = 200,
                        
                        /// <summary>
                        /// Enum CustomAttr74Enum for CustomAttr74
                        /// </summary>
                        [EnumMember(Value = "CustomAttr74")]
                        CustomAttr74 = 201,
                        
                        /// <summary>
                        /// Enum CustomAttr75Enum for CustomAttr75
                        /// </summary>
                        [EnumMember(Value = "CustomAttr75")]
                        CustomAttr75 = 202,
                        
                        /// <summary>
                        /// Enum CustomAttr76Enum for CustomAttr76
                        /// </summary>
                        [EnumMember(Value = "CustomAttr76")]
                        CustomAttr76 = 203,
                        
                        /// <summary>
                        /// Enum CustomAttr77Enum for CustomAttr77
                        /// </summary>
                        [EnumMember(Value = "CustomAttr77")]
                        CustomAttr77 = 204,
                        
                        /// <summary>
                        /// Enum CustomAttr78Enum for CustomAttr78
                        /// </summary>
                        [EnumMember(Value = "CustomAttr78")]
                        CustomAttr78 = 205,
                        
                        /// <summary>
                        /// Enum CustomAttr79Enum for CustomAttr79
                        /// </summary>
                        [EnumMember(Value = "CustomAttr79")]
                        CustomAttr79 = 206,
                        
                        /// <summary>
                        /// Enum CustomAttr80Enum for CustomAttr80
                        /// </summary>
                        [EnumMember(Value = "CustomAttr80")]
                        CustomAttr80 = 207,
                        
                        /// <summary>
                        /// Enum CustomAttr81Enum for CustomAttr81
                        /// </summary>
                        [EnumMember(Value = "CustomAttr81")]
                        CustomAttr81 = 208,
                        
                        /// <summary>
                        /// Enum CustomAttr82Enum for CustomAttr82
                        /// </summary>
                        [EnumMember(Value = "CustomAttr82")]
                        CustomAttr82 = 209,
                        
                        /// <summary>
                        /// Enum CustomAttr83Enum for CustomAttr83
                        /// </summary>
                        [EnumMember(Value = "CustomAttr83")]
                        CustomAttr83 = 210,
                        
                        /// <summary>
                        /// Enum CustomAttr84Enum for CustomAttr84
                        /// </summary>
                        [EnumMember(Value = "CustomAttr84")]
                        CustomAttr84 = 211,
                        
                        /// <summary>
                        /// Enum CustomAttr85Enum for CustomAttr85
                        /// </summary>
                        [EnumMember(Value = "CustomAttr85")]
                        CustomAttr85 = 212,
                        
                        /// <summary>
                        /// Enum CustomAttr86Enum for CustomAttr86
                        /// </summary>
                        [EnumMember(Value = "CustomAttr86")]
                        CustomAttr86 = 213,
                        
                        /// <summary>
                        /// Enum CustomAttr87Enum for CustomAttr87
                        /// </summary>
                        [EnumMember(Value = "CustomAttr87")]
                        CustomAttr87 = 214,
                        
                        /// <summary>
                        /// Enum CustomAttr88Enum for CustomAttr88
                        /// </summary>
                        [EnumMember(Value = "CustomAttr88")]
                        CustomAttr88 = 215,
                        
                        /// <summary>
                        /// Enum CustomAttr89Enum for CustomAttr89
                        /// </summary>
                        [EnumMember(Value = "CustomAttr89")]
                        CustomAttr89 = 216,
                        
                        /// <summary>
                        /// Enum CustomAttr90Enum for CustomAttr90
                        /// </summary>
                        [EnumMember(Value = "CustomAttr90")]
                        CustomAttr90 = 217,
                        
                        /// <summary>
                        /// Enum CustomAttr91Enum for CustomAttr91
                        /// </summary>
                        [EnumMember(Value = "CustomAttr91")]
                        CustomAttr91 = 218,
                        
                        /// <summary>
                        /// Enum CustomAttr92Enum for CustomAttr92
                        /// </summary>
                        [EnumMember(Value = "CustomAttr92")]
                        CustomAttr92 = 219,
                        
                        /// <summary>
                        /// Enum CustomAttr93Enum for CustomAttr93
                        /// </summary>
                        [EnumMember(Value = "CustomAttr93")]
                        CustomAttr93 = 220,
                        
                        /// <summary>
                        /// Enum CustomAttr94Enum for CustomAttr94
                        /// </summary>
                        [EnumMember(Value = "CustomAttr94")]
                        CustomAttr94 = 221,
                        
                        /// <summary>
                        /// Enum CustomAttr95Enum for CustomAttr95
                        /// </summary>
                        [EnumMember(Value = "CustomAttr95")]
                        CustomAttr95 = 222,
                        
                        /// <summary>
                        /// Enum CustomAttr96Enum for CustomAttr96
                        /// </summary>
                        [EnumMember(Value = "CustomAttr96")]
                        CustomAttr96 = 223,
                        
                        /// <summary>
                        /// Enum CustomAttr97Enum for CustomAttr97
                        /// </summary>
                        [EnumMember(Value = "CustomAttr97")]
                        CustomAttr97 = 224,
                        
                        /// <summary>
                        /// Enum CustomAttr98Enum for CustomAttr98
                        /// </summary>
                        [EnumMember(Value = "CustomAttr98")]
                        CustomAttr98 = 225,
                        
                        /// <summary>
                        /// Enum CustomAttr99Enum for CustomAttr99
                        /// </summary>
                        [EnumMember(Value = "CustomAttr99")]
                        CustomAttr99 = 226,
                        
                        /// <summary>
                        /// Enum CustomAttr00DescriptionEnum for CustomAttr00Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr00Description")]
                        CustomAttr00Description = 227,
                        
                        /// <summary>
                        /// Enum CustomAttr01DescriptionEnum for CustomAttr01Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr01Description")]
                        CustomAttr01Description = 228,
                        
                        /// <summary>
                        /// Enum CustomAttr02DescriptionEnum for CustomAttr02Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr02Description")]
                        CustomAttr02Description = 229,
                        
                        /// <summary>
                        /// Enum CustomAttr03DescriptionEnum for CustomAttr03Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr03Description")]
                        CustomAttr03Description = 230,
                        
                        /// <summary>
                        /// Enum CustomAttr04DescriptionEnum for CustomAttr04Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr04Description")]
                        CustomAttr04Description = 231,
                        
                        /// <summary>
                        /// Enum CustomAttr05DescriptionEnum for CustomAttr05Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr05Description")]
                        CustomAttr05Description = 232,
                        
                        /// <summary>
                        /// Enum CustomAttr06DescriptionEnum for CustomAttr06Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr06Description")]
                        CustomAttr06Description = 233,
                        
                        /// <summary>
                        /// Enum CustomAttr07DescriptionEnum for CustomAttr07Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr07Description")]
                        CustomAttr07Description = 234,
                        
                        /// <summary>
                        /// Enum CustomAttr08DescriptionEnum for CustomAttr08Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr08Description")]
                        CustomAttr08Description = 235,
                        
                        /// <summary>
                        /// Enum CustomAttr09DescriptionEnum for CustomAttr09Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr09Description")]
                        CustomAttr09Description = 236,
                        
                        /// <summary>
                        /// Enum CustomAttr10DescriptionEnum for CustomAttr10Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr10Description")]
                        CustomAttr10Description = 237,
                        
                        /// <summary>
                        /// Enum CustomAttr11DescriptionEnum for CustomAttr11Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr11Description")]
                        CustomAttr11Description = 238,
                        
                        /// <summary>
                        /// Enum CustomAttr12DescriptionEnum for CustomAttr12Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr12Description")]
                        CustomAttr12Description = 239,
                        
                        /// <summary>
                        /// Enum CustomAttr13DescriptionEnum for CustomAttr13Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr13Description")]
                        CustomAttr13Description = 240,
                        
                        /// <summary>
                        /// Enum CustomAttr14DescriptionEnum for CustomAttr14Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr14Description")]
                        CustomAttr14Description = 241,
                        
                        /// <summary>
                        /// Enum CustomAttr15DescriptionEnum for CustomAttr15Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr15Description")]
                        CustomAttr15Description = 242,
                        
                        /// <summary>
                        /// Enum CustomAttr16DescriptionEnum for CustomAttr16Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr16Description")]
                        CustomAttr16Description = 243,
                        
                        /// <summary>
                        /// Enum CustomAttr17DescriptionEnum for CustomAttr17Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr17Description")]
                        CustomAttr17Description = 244,
                        
                        /// <summary>
                        /// Enum CustomAttr18DescriptionEnum for CustomAttr18Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr18Description")]
                        CustomAttr18Description = 245,
                        
                        /// <summary>
                        /// Enum CustomAttr19DescriptionEnum for CustomAttr19Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr19Description")]
                        CustomAttr19Description = 246,
                        
                        /// <summary>
                        /// Enum CustomAttr20DescriptionEnum for CustomAttr20Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr20Description")]
                        CustomAttr20Description = 247,
                        
                        /// <summary>
                        /// Enum CustomAttr21DescriptionEnum for CustomAttr21Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr21Description")]
                        CustomAttr21Description = 248,
                        
                        /// <summary>
                        /// Enum CustomAttr22DescriptionEnum for CustomAttr22Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr22Description")]
                        CustomAttr22Description = 249,
                        
                        /// <summary>
                        /// Enum CustomAttr23DescriptionEnum for CustomAttr23Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr23Description")]
                        CustomAttr23Description = 250,
                        
                        /// <summary>
                        /// Enum CustomAttr24DescriptionEnum for CustomAttr24Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr24Description")]
                        CustomAttr24Description = 251,
                        
                        /// <summary>
                        /// Enum CustomAttr25DescriptionEnum for CustomAttr25Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr25Description")]
                        CustomAttr25Description = 252,
                        
                        /// <summary>
                        /// Enum CustomAttr26DescriptionEnum for CustomAttr26Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr26Description")]
                        CustomAttr26Description = 253,
                        
                        /// <summary>
                        /// Enum CustomAttr27DescriptionEnum for CustomAttr27Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr27Description")]
                        CustomAttr27Description = 254,
                        
                        /// <summary>
                        /// Enum CustomAttr28DescriptionEnum for CustomAttr28Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr28Description")]
                        CustomAttr28Description = 255,
                        
                        /// <summary>
                        /// Enum CustomAttr29DescriptionEnum for CustomAttr29Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr29Description")]
                        CustomAttr29Description = 256,
                        
                        /// <summary>
                        /// Enum CustomAttr30DescriptionEnum for CustomAttr30Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr30Description")]
                        CustomAttr30Description = 257,
                        
                        /// <summary>
                        /// Enum CustomAttr31DescriptionEnum for CustomAttr31Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr31Description")]
                        CustomAttr31Description = 258,
                        
                        /// <summary>
                        /// Enum CustomAttr32DescriptionEnum for CustomAttr32Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr32Description")]
                        CustomAttr32Description = 259,
                        
                        /// <summary>
                        /// Enum CustomAttr33DescriptionEnum for CustomAttr33Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr33Description")]
                        CustomAttr33Description = 260,
                        
                        /// <summary>
                        /// Enum CustomAttr34DescriptionEnum for CustomAttr34Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr34Description")]
                        CustomAttr34Description = 261,
                        
                        /// <summary>
                        /// Enum CustomAttr35DescriptionEnum for CustomAttr35Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr35Description")]
                        CustomAttr35Description = 262,
                        
                        /// <summary>
                        /// Enum CustomAttr36DescriptionEnum for CustomAttr36Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr36Description")]
                        CustomAttr36Description = 263,
                        
                        /// <summary>
                        /// Enum CustomAttr37DescriptionEnum for CustomAttr37Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr37Description")]
                        CustomAttr37Description = 264,
                        
                        /// <summary>
                        /// Enum CustomAttr38DescriptionEnum for CustomAttr38Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr38Description")]
                        CustomAttr38Description = 265,
                        
                        /// <summary>
                        /// Enum CustomAttr39DescriptionEnum for CustomAttr39Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr39Description")]
                        CustomAttr39Description = 266,
                        
                        /// <summary>
                        /// Enum CustomAttr40DescriptionEnum for CustomAttr40Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr40Description")]
                        CustomAttr40Description = 267,
                        
                        /// <summary>
                        /// Enum CustomAttr41DescriptionEnum for CustomAttr41Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr41Description")]
                        CustomAttr41Description = 268,
                        
                        /// <summary>
                        /// Enum CustomAttr42DescriptionEnum for CustomAttr42Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr42Description")]
                        CustomAttr42Description = 269,
                        
                        /// <summary>
                        /// Enum CustomAttr43DescriptionEnum for CustomAttr43Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr43Description")]
                        CustomAttr43Description = 270,
                        
                        /// <summary>
                        /// Enum CustomAttr44DescriptionEnum for CustomAttr44Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr44Description")]
                        CustomAttr44Description = 271,
                        
                        /// <summary>
                        /// Enum CustomAttr45DescriptionEnum for CustomAttr45Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr45Description")]
                        CustomAttr45Description = 272,
                        
                        /// <summary>
                        /// Enum CustomAttr46DescriptionEnum for CustomAttr46Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr46Description")]
                        CustomAttr46Description = 273,
                        
                        /// <summary>
                        /// Enum CustomAttr47DescriptionEnum for CustomAttr47Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr47Description")]
                        CustomAttr47Description = 274,
                        
                        /// <summary>
                        /// Enum CustomAttr48DescriptionEnum for CustomAttr48Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr48Description")]
                        CustomAttr48Description = 275,
                        
                        /// <summary>
                        /// Enum CustomAttr49DescriptionEnum for CustomAttr49Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr49Description")]
                        CustomAttr49Description = 276,
                        
                        /// <summary>
                        /// Enum CustomAttr50DescriptionEnum for CustomAttr50Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr50Description")]
                        CustomAttr50Description = 277,
                        
                        /// <summary>
                        /// Enum CustomAttr51DescriptionEnum for CustomAttr51Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr51Description")]
                        CustomAttr51Description = 278,
                        
                        /// <summary>
                        /// Enum CustomAttr52DescriptionEnum for CustomAttr52Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr52Description")]
                        CustomAttr52Description = 279,
                        
                        /// <summary>
                        /// Enum CustomAttr53DescriptionEnum for CustomAttr53Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr53Description")]
                        CustomAttr53Description = 280,
                        
                        /// <summary>
                        /// Enum CustomAttr54DescriptionEnum for CustomAttr54Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr54Description")]
                        CustomAttr54Description = 281,
                        
                        /// <summary>
                        /// Enum CustomAttr55DescriptionEnum for CustomAttr55Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr55Description")]
                        CustomAttr55Description = 282,
                        
                        /// <summary>
                        /// Enum CustomAttr56DescriptionEnum for CustomAttr56Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr56Description")]
                        CustomAttr56Description = 283,
                        
                        /// <summary>
                        /// Enum CustomAttr57DescriptionEnum for CustomAttr57Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr57Description")]
                        CustomAttr57Description = 284,
                        
                        /// <summary>
                        /// Enum CustomAttr58DescriptionEnum for CustomAttr58Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr58Description")]
                        CustomAttr58Description = 285,
                        
                        /// <summary>
                        /// Enum CustomAttr59DescriptionEnum for CustomAttr59Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr59Description")]
                        CustomAttr59Description = 286,
                        
                        /// <summary>
                        /// Enum CustomAttr60DescriptionEnum for CustomAttr60Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr60Description")]
                        CustomAttr60Description = 287,
                        
                        /// <summary>
                        /// Enum CustomAttr61DescriptionEnum for CustomAttr61Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr61Description")]
                        CustomAttr61Description = 288,
                        
                        /// <summary>
                        /// Enum CustomAttr62DescriptionEnum for CustomAttr62Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr62Description")]
                        CustomAttr62Description = 289,
                        
                        /// <summary>
                        /// Enum CustomAttr63DescriptionEnum for CustomAttr63Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr63Description")]
                        CustomAttr63Description = 290,
                        
                        /// <summary>
                        /// Enum CustomAttr64DescriptionEnum for CustomAttr64Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr64Description")]
                        CustomAttr64Description = 291,
                        
                        /// <summary>
                        /// Enum CustomAttr65DescriptionEnum for CustomAttr65Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr65Description")]
                        CustomAttr65Description = 292,
                        
                        /// <summary>
                        /// Enum CustomAttr66DescriptionEnum for CustomAttr66Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr66Description")]
                        CustomAttr66Description = 293,
                        
                        /// <summary>
                        /// Enum CustomAttr67DescriptionEnum for CustomAttr67Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr67Description")]
                        CustomAttr67Description = 294,
                        
                        /// <summary>
                        /// Enum CustomAttr68DescriptionEnum for CustomAttr68Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr68Description")]
                        CustomAttr68Description = 295,
                        
                        /// <summary>
                        /// Enum CustomAttr69DescriptionEnum for CustomAttr69Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr69Description")]
                        CustomAttr69Description = 296,
                        
                        /// <summary>
                        /// Enum CustomAttr70DescriptionEnum for CustomAttr70Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr70Description")]
                        CustomAttr70Description = 297,
                        
                        /// <summary>
                        /// Enum CustomAttr71DescriptionEnum for CustomAttr71Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr71Description")]
                        CustomAttr71Description = 298,
                        
                        /// <summary>
                        /// Enum CustomAttr72DescriptionEnum for CustomAttr72Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr72Description")]
                        CustomAttr72Description = 299,
                        
                        /// <summary>
                        /// Enum CustomAttr73DescriptionEnum for CustomAttr73Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr73Description")]
                        CustomAttr73Description = 300,
                        
                        /// <summary>
                        /// Enum CustomAttr74DescriptionEnum for CustomAttr74Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr74Description")]
                        CustomAttr74Description = 301,
                        
                        /// <summary>
                        /// Enum CustomAttr75DescriptionEnum for CustomAttr75Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr75Description")]
                        CustomAttr75Description = 302,
                        
                        /// <summary>
                        /// Enum CustomAttr76DescriptionEnum for CustomAttr76Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr76Description")]
                        CustomAttr76Description = 303,
                        
                        /// <summary>
                        /// Enum CustomAttr77DescriptionEnum for CustomAttr77Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr77Description")]
                        CustomAttr77Description = 304,
                        
                        /// <summary>
                        /// Enum CustomAttr78DescriptionEnum for CustomAttr78Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr78Description")]
                        CustomAttr78Description = 305,
                        
                        /// <summary>
                        /// Enum CustomAttr79DescriptionEnum for CustomAttr79Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr79Description")]
                        CustomAttr79Description = 306,
                        
                        /// <summary>
                        /// Enum CustomAttr80DescriptionEnum for CustomAttr80Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr80Description")]
                        CustomAttr80Description = 307,
                        
                        /// <summary>
                        /// Enum CustomAttr81DescriptionEnum for CustomAttr81Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr81Description")]
                        CustomAttr81Description = 308,
                        
                        /// <summary>
                        /// Enum CustomAttr82DescriptionEnum for CustomAttr82Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr82Description")]
                        CustomAttr82Description = 309,
                        
                        /// <summary>
                        /// Enum CustomAttr83DescriptionEnum for CustomAttr83Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr83Description")]
                        CustomAttr83Description = 310,
                        
                        /// <summary>
                        /// Enum CustomAttr84DescriptionEnum for CustomAttr84Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr84Description")]
                        CustomAttr84Description = 311,
                        
                        /// <summary>
                        /// Enum CustomAttr85DescriptionEnum for CustomAttr85Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr85Description")]
                        CustomAttr85Description = 312,
                        
                        /// <summary>
                        /// Enum CustomAttr86DescriptionEnum for CustomAttr86Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr86Description")]
                        CustomAttr86Description = 313,
                        
                        /// <summary>
                        /// Enum CustomAttr87DescriptionEnum for CustomAttr87Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr87Description")]
                        CustomAttr87Description = 314,
                        
                        /// <summary>
                        /// Enum CustomAttr88DescriptionEnum for CustomAttr88Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr88Description")]
                        CustomAttr88Description = 315,
                        
                        /// <summary>
                        /// Enum CustomAttr89DescriptionEnum for CustomAttr89Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr89Description")]
                        CustomAttr89Description = 316,
                        
                        /// <summary>
                        /// Enum CustomAttr90DescriptionEnum for CustomAttr90Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr90Description")]
                        CustomAttr90Description = 317,
                        
                        /// <summary>
                        /// Enum CustomAttr91DescriptionEnum for CustomAttr91Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr91Description")]
                        CustomAttr91Description = 318,
                        
                        /// <summary>
                        /// Enum CustomAttr92DescriptionEnum for CustomAttr92Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr92Description")]
                        CustomAttr92Description = 319,
                        
                        /// <summary>
                        /// Enum CustomAttr93DescriptionEnum for CustomAttr93Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr93Description")]
                        CustomAttr93Description = 320,
                        
                        /// <summary>
                        /// Enum CustomAttr94DescriptionEnum for CustomAttr94Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr94Description")]
                        CustomAttr94Description = 321,
                        
                        /// <summary>
                        /// Enum CustomAttr95DescriptionEnum for CustomAttr95Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr95Description")]
                        CustomAttr95Description = 322,
                        
                        /// <summary>
                        /// Enum CustomAttr96DescriptionEnum for CustomAttr96Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr96Description")]
                        CustomAttr96Description = 323,
                        
                        /// <summary>
                        /// Enum CustomAttr97DescriptionEnum for CustomAttr97Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr97Description")]
                        CustomAttr97Description = 324,
                        
                        /// <summary>
                        /// Enum CustomAttr98DescriptionEnum for CustomAttr98Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr98Description")]
                        CustomAttr98Description = 325,
                        
                        /// <summary>
                        /// Enum CustomAttr99DescriptionEnum for CustomAttr99Description
                        /// </summary>
                        [EnumMember(Value = "CustomAttr99Description")]
                        CustomAttr99Description = 326,
                        
                        /// <summary>
                        /// Enum DividerEnum for Divider
                        /// </summary>
                        [EnumMember(Value = "Divider")]
                        Divider = 327,
                        
                        /// <summary>
                        /// Enum FunctionallyDetermineThresholdEnum for FunctionallyDetermineThreshold
                        /// </summary>
                        [EnumMember(Value = "FunctionallyDetermineThreshold")]
                        FunctionallyDetermineThreshold = 328,
                        
                        /// <summary>
                        /// Enum PathEnum for Path
                        /// </summary>
                        [EnumMember(Value = "Path")]
                        Path = 329,
                        
                        /// <summary>
                        /// Enum Allparts2Enum for Allparts2
                        /// </summary>
                        [EnumMember(Value = "Allparts2")]
                        Allparts2 = 330,
                        
                        /// <summary>
                        /// Enum CommentsEnum for Comments
                        /// </summary>
                        [EnumMember(Value = "Comments")]
                        Comments = 331,
                        
                        /// <summary>
                        /// Enum AllpartsMDEnum for AllpartsMD
                        /// </summary>
                        [EnumMember(Value = "AllpartsMD")]
                        AllpartsMD = 332
                }
                
                
                /// <summary>
                /// Gets or Sets Field
                /// </summary>
                [DataMember(Name="field", EmitDefaultValue=false)]
                public FieldEnum? Field { get; set; }
                /// <summary>
                /// Gets or Sets Name
                /// </summary>
                [DataMember(Name="name", EmitDefaultValue=false)]
                public string Name { get; set; }
                /// <summary>
                /// Gets or Sets Values
                /// </summary>
                [DataMember(Name="values", EmitDefaultValue=false)]
                public List<ValueCount> Values { get; set; }
        }
}
