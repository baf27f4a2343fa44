using System;
using System.IO;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.ComponentModel.DataAnnotations;

namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// FieldQuery
    /// </summary>
    [DataContract]
    public class FieldQuery 
    {
        /// <summary>
        /// Defines Field
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum FieldEnum
        {
            /// <summary>
            /// Enum Relevance for value: Relevance
            /// </summary>
            [EnumMember(Value = "Relevance")]
            Relevance = 1,

            /// <summary>
            /// Enum Allparts for value: Allparts
            /// </summary>
            [EnumMember(Value = "Allparts")]
            Allparts = 2,

            /// <summary>
            /// Enum Allparts1 for value: Allparts1
            /// </summary>
            [EnumMember(Value = "Allparts1")]
            Allparts1 = 3,

            /// <summary>
            /// Enum Acl for value: Acl
            /// </summary>
            [EnumMember(Value = "Acl")]
            Acl = 4,

            /// <summary>
            /// Enum Title for value: Title
            /// </summary>
            [EnumMember(Value = "Title")]
            Title = 5,

            /// <summary>
            /// Enum NetbinderName for value: NetbinderName
            /// </summary>
            [EnumMember(Value = "NetbinderName")]
            NetbinderName = 6,

            /// <summary>
            /// Enum CreateDate for value: CreateDate
            /// </summary>
            [EnumMember(Value = "CreateDate")]
            CreateDate = 7,

            /// <summary>
            /// Enum CreateDateYear for value: CreateDateYear
            /// </summary>
            [EnumMember(Value = "CreateDateYear")]
            CreateDateYear = 8,

            /// <summary>
            /// Enum CreateDateMonth for value: CreateDateMonth
            /// </summary>
            [EnumMember(Value = "CreateDateMonth")]
            CreateDateMonth = 9,

            /// <summary>
            /// Enum CreateDateWeek for value: CreateDateWeek
            /// </summary>
            [EnumMember(Value = "CreateDateWeek")]
            CreateDateWeek = 10,

            /// <summary>
            /// Enum CreateDateDay for value: CreateDateDay
            /// </summary>
            [EnumMember(Value = "CreateDateDay")]
            CreateDateDay = 11,

            /// <summary>
            /// Enum CreateDateWeekOfYear for value: CreateDateWeekOfYear
            /// </summary>
            [EnumMember(Value = "CreateDateWeekOfYear")]
            CreateDateWeekOfYear = 12,

            /// <summary>
            /// Enum Creator for value: Creator
            /// </summary>
            [EnumMember(Value = "Creator")]
            Creator = 13,

            /// <summary>
            /// Enum CreatorGUID for value: CreatorGUID
            /// </summary>
            [EnumMember(Value = "CreatorGUID")]
            CreatorGUID = 14,

            /// <summary>
            /// Enum LastModDate for value: LastModDate
            /// </summary>
            [EnumMember(Value = "LastModDate")]
            LastModDate = 15,

            /// <summary>
            /// Enum LastModDateYear for value: LastModDateYear
            /// </summary>
            [EnumMember(Value = "LastModDateYear")]
            LastModDateYear = 16,

            /// <summary>
            /// Enum LastModDateMonth for value: LastModDateMonth
            /// </summary>
            [EnumMember(Value = "LastModDateMonth")]
            LastModDateMonth = 17,

            /// <summary>
            /// Enum LastModDateWeek for value: LastModDateWeek
            /// </summary>
            [EnumMember(Value = "LastModDateWeek")]
            LastModDateWeek = 18,

            /// <summary>
            /// Enum LastModDateDay for value: LastModDateDay
            /// </summary>
            [EnumMember(Value = "LastModDateDay")]
            LastModDateDay = 19,

            /// <summary>
            /// Enum LastModDateWeekOfYear for value: LastModDateWeekOfYear
            /// </summary>
            [EnumMember(Value = "LastModDateWeekOfYear")]
            LastModDateWeekOfYear = 20,

            /// <summary>
            /// Enum LastModUser for value: LastModUser
            /// </summary>
            [EnumMember(Value = "LastModUser")]
            LastModUser = 21,

            /// <summary>
            /// Enum LastModUserGUID for value: LastModUserGUID
            /// </summary>
            [EnumMember(Value = "LastModUserGUID")]
            LastModUserGUID = 22,

            /// <summary>
            /// Enum Cabinets for value: Cabinets
            /// </summary>
            [EnumMember(Value = "Cabinets")]
            Cabinets = 23,

            /// <summary>
            /// Enum Extension for value: Extension
            /// </summary>
            [EnumMember(Value = "Extension")]
            Extension = 24,

            /// <summary>
            /// Enum CalDateStart for value: CalDateStart
            /// </summary>
            [EnumMember(Value = "CalDateStart")]
            CalDateStart = 25,

            /// <summary>
            /// Enum CalDateEnd for value: CalDateEnd
            /// </summary>
            [EnumMember(Value = "CalDateEnd")]
            CalDateEnd = 26,

            /// <summary>
            /// Enum TopFolder for value: TopFolder
            /// </summary>
            [EnumMember(Value = "TopFolder")]
            TopFolder = 27,

            /// <summary>
            /// Enum Unprofiled for value: Unprofiled
            /// </summary>
            [EnumMember(Value = "Unprofiled")]
            Unprofiled = 28,

            /// <summary>
            /// Enum DeletedCabs for value: DeletedCabs
            /// </summary>
            [EnumMember(Value = "DeletedCabs")]
            DeletedCabs = 29,

            /// <summary>
            /// Enum FolderEnvurl for value: FolderEnvurl
            /// </summary>
            [EnumMember(Value = "FolderEnvurl")]
            FolderEnvurl = 30,

            /// <summary>
            /// Enum XmlTo for value: XmlTo
            /// </summary>
            [EnumMember(Value = "XmlTo")]
            XmlTo = 31,

            /// <summary>
            /// Enum XmlCc for value: XmlCc
            /// </summary>
            [EnumMember(Value = "XmlCc")]
            XmlCc = 32,

            /// <summary>
            /// Enum XmlFrom for value: XmlFrom
            /// </summary>
            [EnumMember(Value = "XmlFrom")]
            XmlFrom = 33,

            /// <summary>
            /// Enum JumboFolders for value: JumboFolders
            /// </summary>
            [EnumMember(Value = "JumboFolders")]
            JumboFolders = 34,

            /// <summary>
            /// Enum Concepts for value: Concepts
            /// </summary>
            [EnumMember(Value = "Concepts")]
            Concepts = 35,

            /// <summary>
            /// Enum Companies for value: Companies
            /// </summary>
            [EnumMember(Value = "Companies")]
            Companies = 36,

            /// <summary>
            /// Enum PersonNames for value: PersonNames
            /// </summary>
            [EnumMember(Value = "PersonNames")]
            PersonNames = 37,

            /// <summary>
            /// Enum Locations for value: Locations
            /// </summary>
            [EnumMember(Value = "Locations")]
            Locations = 38,

            /// <summary>
            /// Enum Emails for value: Emails
            /// </summary>
            [EnumMember(Value = "Emails")]
            Emails = 39,

            /// <summary>
            /// Enum Dates for value: Dates
            /// </summary>
            [EnumMember(Value = "Dates")]
            Dates = 40,

            /// <summary>
            /// Enum DocDateTime for value: DocDateTime
            /// </summary>
            [EnumMember(Value = "DocDateTime")]
            DocDateTime = 41,

            /// <summary>
            /// Enum EmailAttach for value: EmailAttach
            /// </summary>
            [EnumMember(Value = "EmailAttach")]
            EmailAttach = 42,

            /// <summary>
            /// Enum EmailAttachExt for value: EmailAttachExt
            /// </summary>
            [EnumMember(Value = "EmailAttachExt")]
            EmailAttachExt = 43,

            /// <summary>
            /// Enum EmailAttachCount for value: EmailAttachCount
            /// </summary>
            [EnumMember(Value = "EmailAttachCount")]
            EmailAttachCount = 44,

            /// <summary>
            /// Enum EmailDomain for value: EmailDomain
            /// </summary>
            [EnumMember(Value = "EmailDomain")]
            EmailDomain = 45,

            /// <summary>
            /// Enum EmailId for value: EmailId
            /// </summary>
            [EnumMember(Value = "EmailId")]
            EmailId = 46,

            /// <summary>
            /// Enum EnvUrl for value: EnvUrl
            /// </summary>
            [EnumMember(Value = "EnvUrl")]
            EnvUrl = 47,

            /// <summary>
            /// Enum OfficialVersionNumber for value: OfficialVersionNumber
            /// </summary>
            [EnumMember(Value = "OfficialVersionNumber")]
            OfficialVersionNumber = 48,

            /// <summary>
            /// Enum VersionsCount for value: VersionsCount
            /// </summary>
            [EnumMember(Value = "VersionsCount")]
            VersionsCount = 49,

            /// <summary>
            /// Enum Source for value: Source
            /// </summary>
            [EnumMember(Value = "Source")]
            Source = 50,

            /// <summary>
            /// Enum SourceId for value: SourceId
            /// </summary>
            [EnumMember(Value = "SourceId")]
            SourceId = 51,

            /// <summary>
            /// Enum Nationality for value: Nationality
            /// </summary>
            [EnumMember(Value = "Nationality")]
            Nationality = 52,

            /// <summary>
            /// Enum Religion for value: Religion
            /// </summary>
            [EnumMember(Value = "Religion")]
            Religion = 53,

            /// <summary>
            /// Enum CreditCardNumbers for value: CreditCardNumbers
            /// </summary>
            [EnumMember(Value = "CreditCardNumbers")]
            CreditCardNumbers = 54,

            /// <summary>
            /// Enum SocialSecurityNumbers for value: SocialSecurityNumbers
            /// </summary>
            [EnumMember(Value = "SocialSecurityNumbers")]
            SocialSecurityNumbers = 55,

            /// <summary>
            /// Enum PhoneNumbers for value: PhoneNumbers
            /// </summary>
            [EnumMember(Value = "PhoneNumbers")]
            PhoneNumbers = 56,

            /// <summary>
            /// Enum Distance for value: Distance
            /// </summary>
            [EnumMember(Value = "Distance")]
            Distance = 57,

            /// <summary>
            /// Enum Latitude for value: Latitude
            /// </summary>
            [EnumMember(Value = "Latitude")]
            Latitude = 58,

            /// <summary>
            /// Enum Longitude for value: Longitude
            /// </summary>
            [EnumMember(Value = "Longitude")]
            Longitude = 59,

            /// <summary>
            /// Enum URLs for value: URLs
            /// </summary>
            [EnumMember(Value = "URLs")]
            URLs = 60,

            /// <summary>
            /// Enum Time for value: Time
            /// </summary>
            [EnumMember(Value = "Time")]
            Time = 61,

            /// <summary>
            /// Enum Numbers for value: Numbers
            /// </summary>
            [EnumMember(Value = "Numbers")]
            Numbers = 62,

            /// <summary>
            /// Enum Products for value: Products
            /// </summary>
            [EnumMember(Value = "Products")]
            Products = 63,

            /// <summary>
            /// Enum Money for value: Money
            /// </summary>
            [EnumMember(Value = "Money")]
            Money = 64,

            /// <summary>
            /// Enum TitlePerson for value: TitlePerson
            /// </summary>
            [EnumMember(Value = "TitlePerson")]
            TitlePerson = 65,

            /// <summary>
            /// Enum TitleEntity for value: TitleEntity
            /// </summary>
            [EnumMember(Value = "TitleEntity")]
            TitleEntity = 66,

            /// <summary>
            /// Enum AclState for value: AclState
            /// </summary>
            [EnumMember(Value = "AclState")]
            AclState = 67,

            /// <summary>
            /// Enum OfficialVersionDescription for value: OfficialVersionDescription
            /// </summary>
            [EnumMember(Value = "OfficialVersionDescription")]
            OfficialVersionDescription = 68,

            /// <summary>
            /// Enum CheckedOutUser for value: CheckedOutUser
            /// </summary>
            [EnumMember(Value = "CheckedOutUser")]
            CheckedOutUser = 69,

            /// <summary>
            /// Enum CheckedOutDate for value: CheckedOutDate
            /// </summary>
            [EnumMember(Value = "CheckedOutDate")]
            CheckedOutDate = 70,

            /// <summary>
            /// Enum CheckedOut for value: CheckedOut
            /// </summary>
            [EnumMember(Value = "CheckedOut")]
            CheckedOut = 71,

            /// <summary>
            /// Enum VersionSize for value: VersionSize
            /// </summary>
            [EnumMember(Value = "VersionSize")]
            VersionSize = 72,

            /// <summary>
            /// Enum VersionIsLocked for value: VersionIsLocked
            /// </summary>
            [EnumMember(Value = "VersionIsLocked")]
            VersionIsLocked = 73,

            /// <summary>
            /// Enum VersionDescription for value: VersionDescription
            /// </summary>
            [EnumMember(Value = "VersionDescription")]
            VersionDescription = 74,

            /// <summary>
            /// Enum VersionExtension for value: VersionExtension
            /// </summary>
            [EnumMember(Value = "VersionExtension")]
            VersionExtension = 75,

            /// <summary>
            /// Enum VersionIsOfficial for value: VersionIsOfficial
            /// </summary>
            [EnumMember(Value = "VersionIsOfficial")]
            VersionIsOfficial = 76,

            /// <summary>
            /// Enum CMEKName for value: CMEKName
            /// </summary>
            [EnumMember(Value = "CMEKName")]
            CMEKName = 77,

            /// <summary>
            /// Enum CollaborationSpaceID for value: CollaborationSpaceID
            /// </summary>
            [EnumMember(Value = "CollaborationSpaceID")]
            CollaborationSpaceID = 78,

            /// <summary>
            /// Enum SharedExternally for value: SharedExternally
            /// </summary>
            [EnumMember(Value = "SharedExternally")]
            SharedExternally = 79,

            /// <summary>
            /// Enum AllVersionSizes for value: AllVersionSizes
            /// </summary>
            [EnumMember(Value = "AllVersionSizes")]
            AllVersionSizes = 80,

            /// <summary>
            /// Enum OfficialVersionSize for value: OfficialVersionSize
            /// </summary>
            [EnumMember(Value = "OfficialVersionSize")]
            OfficialVersionSize = 81,

            /// <summary>
            /// Enum Priority for value: Priority
            /// </summary>
            [EnumMember(Value = "Priority")]
            Priority = 82,

            /// <summary>
            /// Enum EmailAttachmentName for value: EmailAttachmentName
            /// </summary>
            [EnumMember(Value = "EmailAttachmentName")]
            EmailAttachmentName = 83,

            /// <summary>
            /// Enum DocumentDate for value: DocumentDate
            /// </summary>
            [EnumMember(Value = "DocumentDate")]
            DocumentDate = 84,

            /// <summary>
            /// Enum Content for value: Content
            /// </summary>
            [EnumMember(Value = "Content")]
            Content = 85,

            /// <summary>
            /// Enum MasterKeyId for value: MasterKeyId
            /// </summary>
            [EnumMember(Value = "MasterKeyId")]
            MasterKeyId = 86,

            /// <summary>
            /// Enum EmailAttachments for value: EmailAttachments
            /// </summary>
            [EnumMember(Value = "EmailAttachments")]
            EmailAttachments = 87,

            /// <summary>
            /// Enum ItemType for value: ItemType
            /// </summary>
            [EnumMember(Value = "ItemType")]
            ItemType = 88,

            /// <summary>
            /// Enum VersionTitles for value: VersionTitles
            /// </summary>
            [EnumMember(Value = "VersionTitles")]
            VersionTitles = 89,

            /// <summary>
            /// Enum VersionTitle for value: VersionTitle
            /// </summary>
            [EnumMember(Value = "VersionTitle")]
            VersionTitle = 90,

            /// <summary>
            /// Enum DocMasterKeyId for value: DocMasterKeyId
            /// </summary>
            [EnumMember(Value = "DocMasterKeyId")]
            DocMasterKeyId = 91,

            /// <summary>
            /// Enum NAcl for value: NAcl
            /// </summary>
            [EnumMember(Value = "NAcl")]
            NAcl = 92,

            /// <summary>
            /// Enum InCollabSpace for value: InCollabSpace
            /// </summary>
            [EnumMember(Value = "InCollabSpace")]
            InCollabSpace = 93,

            /// <summary>
            /// Enum CollabSpaceExUpdateDate for value: CollabSpaceExUpdateDate
            /// </summary>
            [EnumMember(Value = "CollabSpaceExUpdateDate")]
            CollabSpaceExUpdateDate = 94,

            /// <summary>
            /// Enum CollabSpaceExAccessDate for value: CollabSpaceExAccessDate
            /// </summary>
            [EnumMember(Value = "CollabSpaceExAccessDate")]
            CollabSpaceExAccessDate = 95,

            /// <summary>
            /// Enum CollabSpaceIntAccessDate for value: CollabSpaceIntAccessDate
            /// </summary>
            [EnumMember(Value = "CollabSpaceIntAccessDate")]
            CollabSpaceIntAccessDate = 96,

            /// <summary>
            /// Enum CollabSpaceIntUpdateDate for value: CollabSpaceIntUpdateDate
            /// </summary>
            [EnumMember(Value = "CollabSpaceIntUpdateDate")]
            CollabSpaceIntUpdateDate = 97,

            /// <summary>
            /// Enum CollabSpaceLatExAorUDate for value: CollabSpaceLatExAorUDate
            /// </summary>
            [EnumMember(Value = "CollabSpaceLatExAorUDate")]
            CollabSpaceLatExAorUDate = 98,

            /// <summary>
            /// Enum CollabSpaceLatUpdateDate for value: CollabSpaceLatUpdateDate
            /// </summary>
            [EnumMember(Value = "CollabSpaceLatUpdateDate")]
            CollabSpaceLatUpdateDate = 99,

            /// <summary>
            /// Enum Approved for value: Approved
            /// </summary>
            [EnumMember(Value = "Approved")]
            Approved = 100,

            /// <summary>
            /// Enum Locked for value: Locked
            /// </summary>
            [EnumMember(Value = "Locked")]
            Locked = 101,

            /// <summary>
            /// Enum Signed for value: Signed
            /// </summary>
            [EnumMember(Value = "Signed")]
            Signed = 102,

            /// <summary>
            /// Enum ContainerDescription for value: ContainerDescription
            /// </summary>
            [EnumMember(Value = "ContainerDescription")]
            ContainerDescription = 103,

            /// <summary>
            /// Enum NdFolders for value: ndFolders
            /// </summary>
            [EnumMember(Value = "ndFolders")]
            NdFolders = 104,

            /// <summary>
            /// Enum MessageId for value: MessageId
            /// </summary>
            [EnumMember(Value = "MessageId")]
            MessageId = 105,

            /// <summary>
            /// Enum ConversationId for value: ConversationId
            /// </summary>
            [EnumMember(Value = "ConversationId")]
            ConversationId = 106,

            /// <summary>
            /// Enum EmlConversationId for value: EmlConversationId
            /// </summary>
            [EnumMember(Value = "EmlConversationId")]
            EmlConversationId = 107,

            /// <summary>
            /// Enum OriginalDocumentNumber for value: OriginalDocumentNumber
            /// </summary>
            [EnumMember(Value = "OriginalDocumentNumber")]
            OriginalDocumentNumber = 108,

            /// <summary>
            /// Enum AclView for value: AclView
            /// </summary>
            [EnumMember(Value = "AclView")]
            AclView = 109,

            /// <summary>
            /// Enum AclEdit for value: AclEdit
            /// </summary>
            [EnumMember(Value = "AclEdit")]
            AclEdit = 110,

            /// <summary>
            /// Enum AclShare for value: AclShare
            /// </summary>
            [EnumMember(Value = "AclShare")]
            AclShare = 111,

            /// <summary>
            /// Enum AclAdminister for value: AclAdminister
            /// </summary>
            [EnumMember(Value = "AclAdminister")]
            AclAdminister = 112,

            /// <summary>
            /// Enum AclZ for value: AclZ
            /// </summary>
            [EnumMember(Value = "AclZ")]
            AclZ = 113,

            /// <summary>
            /// Enum AclNone for value: AclNone
            /// </summary>
            [EnumMember(Value = "AclNone")]
            AclNone = 114,

            /// <summary>
            /// Enum IndexRequester for value: IndexRequester
            /// </summary>
            [EnumMember(Value = "IndexRequester")]
            IndexRequester = 115,

            /// <summary>
            /// Enum FilingRequester for value: FilingRequester
            /// </summary>
            [EnumMember(Value = "FilingRequester")]
            FilingRequester = 116,

            /// <summary>
            /// Enum ProfileHierarchy for value: ProfileHierarchy
            /// </summary>
            [EnumMember(Value = "ProfileHierarchy")]
            ProfileHierarchy = 117,

            /// <summary>
            /// Enum FolderHierarchy for value: FolderHierarchy
            /// </summary>
            [EnumMember(Value = "FolderHierarchy")]
            FolderHierarchy = 118,

            /// <summary>
            /// Enum VersionNumber for value: VersionNumber
            /// </summary>
            [EnumMember(Value = "VersionNumber")]
            VersionNumber = 119,

            /// <summary>
            /// Enum VersionOCRCompleted for value: VersionOCRCompleted
            /// </summary>
            [EnumMember(Value = "VersionOCRCompleted")]
            VersionOCRCompleted = 120,

            /// <summary>
            /// Enum LnCompanies for value: lnCompanies
            /// </summary>
            [EnumMember(Value = "lnCompanies")]
            LnCompanies = 121,

            /// <summary>
            /// Enum LnAttorney for value: lnAttorney
            /// </summary>
            [EnumMember(Value = "lnAttorney")]
            LnAttorney = 122,

            /// <summary>
            /// Enum LnFirms for value: lnFirms
            /// </summary>
            [EnumMember(Value = "lnFirms")]
            LnFirms = 123,

            /// <summary>
            /// Enum SortBy for value: SortBy
            /// </summary>
            [EnumMember(Value = "SortBy")]
            SortBy = 124,

            /// <summary>
            /// Enum FastFlags for value: FastFlags
            /// </summary>
            [EnumMember(Value = "FastFlags")]
            FastFlags = 125,

            /// <summary>
            /// Enum DocId for value: DocId
            /// </summary>
            [EnumMember(Value = "DocId")]
            DocId = 126,

            /// <summary>
            /// Enum CustomAttr00 for value: CustomAttr00
            /// </summary>
            [EnumMember(Value = "CustomAttr00")]
            CustomAttr00 = 127,

            /// <summary>
            /// Enum CustomAttr01 for value: CustomAttr01
            /// </summary>
            [EnumMember(Value = "CustomAttr01")]
            CustomAttr01 = 128,

            /// <summary>
            /// Enum CustomAttr02 for value: CustomAttr02
            /// </summary>
            [EnumMember(Value = "CustomAttr02")]
            CustomAttr02 = 129,

            /// <summary>
            /// Enum CustomAttr03 for value: CustomAttr03
            /// </summary>
            [EnumMember(Value = "CustomAttr03")]
            CustomAttr03 = 130,

            /// <summary>
            /// Enum CustomAttr04 for value: CustomAttr04
            /// </summary>
            [EnumMember(Value = "CustomAttr04")]
            CustomAttr04 = 131,

            /// <summary>
            /// Enum CustomAttr05 for value: CustomAttr05
            /// </summary>
            [EnumMember(Value = "CustomAttr05")]
            CustomAttr05 = 132,

            /// <summary>
            /// Enum CustomAttr06 for value: CustomAttr06
            /// </summary>
            [EnumMember(Value = "CustomAttr06")]
            CustomAttr06 = 133,

            /// <summary>
            /// Enum CustomAttr07 for value: CustomAttr07
            /// </summary>
            [EnumMember(Value = "CustomAttr07")]
            CustomAttr07 = 134,

            /// <summary>
            /// Enum CustomAttr08 for value: CustomAttr08
            /// </summary>
            [EnumMember(Value = "CustomAttr08")]
            CustomAttr08 = 135,

            /// <summary>
            /// Enum CustomAttr09 for value: CustomAttr09
            /// </summary>
            [EnumMember(Value = "CustomAttr09")]
            CustomAttr09 = 136,

            /// <summary>
            /// Enum CustomAttr10 for value: CustomAttr10
            /// </summary>
            [EnumMember(Value = "CustomAttr10")]
            CustomAttr10 = 137,

            /// <summary>
            /// Enum CustomAttr11 for value: CustomAttr11
            /// </summary>
            [EnumMember(Value = "CustomAttr11")]
            CustomAttr11 = 138,

            /// <summary>
            /// Enum CustomAttr12 for value: CustomAttr12
            /// </summary>
            [EnumMember(Value = "CustomAttr12")]
            CustomAttr12 = 139,

            /// <summary>
            /// Enum CustomAttr13 for value: CustomAttr13
            /// </summary>
            [EnumMember(Value = "CustomAttr13")]
            CustomAttr13 = 140,

            /// <summary>
            /// Enum CustomAttr14 for value: CustomAttr14
            /// </summary>
            [EnumMember(Value = "CustomAttr14")]
            CustomAttr14 = 141,

            /// <summary>
            /// Enum CustomAttr15 for value: CustomAttr15
            /// </summary>
            [EnumMember(Value = "CustomAttr15")]
            CustomAttr15 = 142,

            /// <summary>
            /// Enum CustomAttr16 for value: CustomAttr16
            /// </summary>
            [EnumMember(Value = "CustomAttr16")]
            CustomAttr16 = 143,

            /// <summary>
            /// Enum CustomAttr17 for value: CustomAttr17
            /// </summary>
            [EnumMember(Value = "CustomAttr17")]
            CustomAttr17 = 144,

            /// <summary>
            /// Enum CustomAttr18 for value: CustomAttr18
            /// </summary>
            [EnumMember(Value = "CustomAttr18")]
            CustomAttr18 = 145,

            /// <summary>
            /// Enum CustomAttr19 for value: CustomAttr19
            /// </summary>
            [EnumMember(Value = "CustomAttr19")]
            CustomAttr19 = 146,

            /// <summary>
            /// Enum CustomAttr20 for value: CustomAttr20
            /// </summary>
            [EnumMember(Value = "CustomAttr20")]
            CustomAttr20 = 147,

            /// <summary>
            /// Enum CustomAttr21 for value: CustomAttr21
            /// </summary>
            [EnumMember(Value = "CustomAttr21")]
            CustomAttr21 = 148,

            /// <summary>
            /// Enum CustomAttr22 for value: CustomAttr22
            /// </summary>
            [EnumMember(Value = "CustomAttr22")]
            CustomAttr22 = 149,

            /// <summary>
            /// Enum CustomAttr23 for value: CustomAttr23
            /// </summary>
            [EnumMember(Value = "CustomAttr23")]
            CustomAttr23 = 150,

            /// <summary>
            /// Enum CustomAttr24 for value: CustomAttr24
            /// </summary>
            [EnumMember(Value = "CustomAttr24")]
            CustomAttr24 = 151,

            /// <summary>
            /// Enum CustomAttr25 for value: CustomAttr25
            /// </summary>
            [EnumMember(Value = "CustomAttr25")]
            CustomAttr25 = 152,

            /// <summary>
            /// Enum CustomAttr26 for value: CustomAttr26
            /// </summary>
            [EnumMember(Value = "CustomAttr26")]
            CustomAttr26 = 153,

            /// <summary>
            /// Enum CustomAttr27 for value: CustomAttr27
            /// </summary>
            [EnumMember(Value = "CustomAttr27")]
            CustomAttr27 = 154,

            /// <summary>
            /// Enum CustomAttr28 for value: CustomAttr28
            /// </summary>
            [EnumMember(Value = "CustomAttr28")]
            CustomAttr28 = 155,

            /// <summary>
            /// Enum CustomAttr29 for value: CustomAttr29
            /// </summary>
            [EnumMember(Value = "CustomAttr29")]
            CustomAttr29 = 156,

            /// <summary>
            /// Enum CustomAttr30 for value: CustomAttr30
            /// </summary>
            [EnumMember(Value = "CustomAttr30")]
            CustomAttr30 = 157,

            /// <summary>
            /// Enum CustomAttr31 for value: CustomAttr31
            /// </summary>
            [EnumMember(Value = "CustomAttr31")]
            CustomAttr31 = 158,

            /// <summary>
            /// Enum CustomAttr32 for value: CustomAttr32
            /// </summary>
            [EnumMember(Value = "CustomAttr32")]
            CustomAttr32 = 159,

            /// <summary>
            /// Enum CustomAttr33 for value: CustomAttr33
            /// </summary>
            [EnumMember(Value = "CustomAttr33")]
            CustomAttr33 = 160,

            /// <summary>
            /// Enum CustomAttr34 for value: CustomAttr34
            /// </summary>
            [EnumMember(Value = "CustomAttr34")]
            CustomAttr34 = 161,

            /// <summary>
            /// Enum CustomAttr35 for value: CustomAttr35
            /// </summary>
            [EnumMember(Value = "CustomAttr35")]
            CustomAttr35 = 162,

            /// <summary>
            /// Enum CustomAttr36 for value: CustomAttr36
            /// </summary>
            [EnumMember(Value = "CustomAttr36")]
            CustomAttr36 = 163,

            /// <summary>
            /// Enum CustomAttr37 for value: CustomAttr37
            /// </summary>
            [EnumMember(Value = "CustomAttr37")]
            CustomAttr37 = 164,

            /// <summary>
            /// Enum CustomAttr38 for value: CustomAttr38
            /// </summary>
            [EnumMember(Value = "CustomAttr38")]
            CustomAttr38 = 165,

            /// <summary>
            /// Enum CustomAttr39 for value: CustomAttr39
            /// </summary>
            [EnumMember(Value = "CustomAttr39")]
            CustomAttr39 = 166,

            /// <summary>
            /// Enum CustomAttr40 for value: CustomAttr40
            /// </summary>
            [EnumMember(Value = "CustomAttr40")]
            CustomAttr40 = 167,

            /// <summary>
            /// Enum CustomAttr41 for value: CustomAttr41
            /// </summary>
            [EnumMember(Value = "CustomAttr41")]
            CustomAttr41 = 168,

            /// <summary>
            /// Enum CustomAttr42 for value: CustomAttr42
            /// </summary>
            [EnumMember(Value = "CustomAttr42")]
            CustomAttr42 = 169,

            /// <summary>
            /// Enum CustomAttr43 for value: CustomAttr43
            /// </summary>
            [EnumMember(Value = "CustomAttr43")]
            CustomAttr43 = 170,

            /// <summary>
            /// Enum CustomAttr44 for value: CustomAttr44
            /// </summary>
            [EnumMember(Value = "CustomAttr44")]
            CustomAttr44 = 171,

            /// <summary>
            /// Enum CustomAttr45 for value: CustomAttr45
            /// </summary>
            [EnumMember(Value = "CustomAttr45")]
            CustomAttr45 = 172,

            /// <summary>
            /// Enum CustomAttr46 for value: CustomAttr46
            /// </summary>
            [EnumMember(Value = "CustomAttr46")]
            CustomAttr46 = 173,

            /// <summary>
            /// Enum CustomAttr47 for value: CustomAttr47
            /// </summary>
            [EnumMember(Value = "CustomAttr47")]
            CustomAttr47 = 174,

            /// <summary>
            /// Enum CustomAttr48 for value: CustomAttr48
            /// </summary>
            [EnumMember(Value = "CustomAttr48")]
            CustomAttr48 = 175,

            /// <summary>
            /// Enum CustomAttr49 for value: CustomAttr49
            /// </summary>
            [EnumMember(Value = "CustomAttr49")]
            CustomAttr49 = 176,

            /// <summary>
            /// Enum CustomAttr50 for value: CustomAttr50
            /// </summary>
            [EnumMember(Value = "CustomAttr50")]
            CustomAttr50 = 177,

            /// <summary>
            /// Enum CustomAttr51 for value: CustomAttr51
            /// </summary>
            [EnumMember(Value = "CustomAttr51")]
            CustomAttr51 = 178,

            /// <summary>
            /// Enum CustomAttr52 for value: CustomAttr52
            /// </summary>
            [EnumMember(Value = "CustomAttr52")]
            CustomAttr52 = 179,

            /// <summary>
            /// Enum CustomAttr53 for value: CustomAttr53
            /// </summary>
            [EnumMember(Value = "CustomAttr53")]
            CustomAttr53 = 180,

            /// <summary>
            /// Enum CustomAttr54 for value: CustomAttr54
            /// </summary>
            [EnumMember(Value = "CustomAttr54")]
            CustomAttr54 = 181,

            /// <summary>
            /// Enum CustomAttr55 for value: CustomAttr55
            /// </summary>
            [EnumMember(Value = "CustomAttr55")]
            CustomAttr55 = 182,

            /// <summary>
            /// Enum CustomAttr56 for value: CustomAttr56
            /// </summary>
            [EnumMember(Value = "CustomAttr56")]
            CustomAttr56 = 183,

            /// <summary>
            /// Enum CustomAttr57 for value: CustomAttr57
            /// </summary>
            [EnumMember(Value = "CustomAttr57")]
            CustomAttr57 = 184,

            /// <summary>
            /// Enum CustomAttr58 for value: CustomAttr58
            /// </summary>
            [EnumMember(Value = "CustomAttr58")]
            CustomAttr58 = 185,

            /// <summary>
            /// Enum CustomAttr59 for value: CustomAttr59
            /// </summary>
            [EnumMember(Value = "CustomAttr59")]
            CustomAttr59 = 186,

            /// <summary>
            /// Enum CustomAttr60 for value: CustomAttr60
            /// </summary>
            [EnumMember(Value = "CustomAttr60")]
            CustomAttr60 = 187,

            /// <summary>
            /// Enum CustomAttr61 for value: CustomAttr61
            /// </summary>
            [EnumMember(Value = "CustomAttr61")]
            CustomAttr61 = 188,

            /// <summary>
            /// Enum CustomAttr62 for value: CustomAttr62
            /// </summary>
            [EnumMember(Value = "CustomAttr62")]
            CustomAttr62 = 189,

            /// <summary>
            /// Enum CustomAttr63 for value: CustomAttr63
            /// </summary>
            [EnumMember(Value = "CustomAttr63")]
            CustomAttr63 = 190,

            /// <summary>
            /// Enum CustomAttr64 for value: CustomAttr64
            /// </summary>
            [EnumMember(Value = "CustomAttr64")]
            CustomAttr64 = 191,

            /// <summary>
            /// Enum CustomAttr65 for value: CustomAttr65
            /// </summary>
            [EnumMember(Value = "CustomAttr65")]
            CustomAttr65 = 192,

            /// <summary>
            /// Enum CustomAttr66 for value: CustomAttr66
            /// </summary>
            [EnumMember(Value = "CustomAttr66")]
            CustomAttr66 = 193,

            /// <summary>
            /// Enum CustomAttr67 for value: CustomAttr67
            /// </summary>
            [EnumMember(Value = "CustomAttr67")]
            CustomAttr67 = 194,

            /// <summary>
            /// Enum CustomAttr68 for value: CustomAttr68
            /// </summary>
            [EnumMember(Value = "CustomAttr68")]
            CustomAttr68 = 195,

            /// <summary>
            /// Enum CustomAttr69 for value: CustomAttr69
            /// </summary>
            [EnumMember(Value = "CustomAttr69")]
            CustomAttr69 = 196,

            /// <summary>
            /// Enum CustomAttr70 for value: CustomAttr70
            /// </summary>
            [EnumMember(Value = "CustomAttr70")]
            CustomAttr70 = 197,

            /// <summary>
            /// Enum CustomAttr71 for value: CustomAttr71
            /// </summary>
            [EnumMember(Value = "CustomAttr71")]
            CustomAttr71 = 198,

            /// <summary>
            /// Enum CustomAttr72 for value: CustomAttr72
            /// </summary>
            [EnumMember(Value = "CustomAttr72")]
            CustomAttr72 = 199,

            /// <summary>
            /// Enum CustomAttr73 for value: CustomAttr73
            /// </summary>
            [EnumMember(Value = "CustomAttr73")]
            CustomAttr73 = 200,

            /// <summary>
            /// Enum CustomAttr74 for value: CustomAttr74
            /// </summary>
            [EnumMember(Value = "CustomAttr74")]
            CustomAttr74 = 201,

            /// <summary>
            /// Enum CustomAttr75 for value: CustomAttr75
            /// </summary>
            [EnumMember(Value = "CustomAttr75")]
            CustomAttr75 = 202,

            /// <summary>
            /// Enum CustomAttr76 for value: CustomAttr76
            /// </summary>
            [EnumMember(Value = "CustomAttr76")]
            CustomAttr76 = 203,

            /// <summary>
            /// Enum CustomAttr77 for value: CustomAttr77
            /// </summary>
            [EnumMember(Value = "CustomAttr77")]
            CustomAttr77 = 204,

            /// <summary>
            /// Enum CustomAttr78 for value: CustomAttr78
            /// </summary>
            [EnumMember(Value = "CustomAttr78")]
            CustomAttr78 = 205,

            /// <summary>
            /// Enum CustomAttr79 for value: CustomAttr79
            /// </summary>
            [EnumMember(Value = "CustomAttr79")]
            CustomAttr79 = 206,

            /// <summary>
            /// Enum CustomAttr80 for value: CustomAttr80
            /// </summary>
            [EnumMember(Value = "CustomAttr80")]
            CustomAttr80 = 207,

            /// <summary>
            /// Enum CustomAttr81 for value: CustomAttr81
            /// </summary>
            [EnumMember(Value = "CustomAttr81")]
            CustomAttr81 = 208,

            /// <summary>
            /// Enum CustomAttr82 for value: CustomAttr82
            /// </summary>
            [EnumMember(Value = "CustomAttr82")]
            CustomAttr82 = 209,

            /// <summary>
            /// Enum CustomAttr83 for value: CustomAttr83
            /// </summary>
            [EnumMember(Value = "CustomAttr83")]
            CustomAttr83 = 210,

            /// <summary>
            /// Enum CustomAttr84 for value: CustomAttr84
            /// </summary>
            [EnumMember(Value = "CustomAttr84")]
            CustomAttr84 = 211,

            /// <summary>
            /// Enum CustomAttr85 for value: CustomAttr85
            /// </summary>
            [EnumMember(Value = "CustomAttr85")]
            CustomAttr85 = 212,

            /// <summary>
            /// Enum CustomAttr86 for value: CustomAttr86
            /// </summary>
            [EnumMember(Value = "CustomAttr86")]
            CustomAttr86 = 213,

            /// <summary>
            /// Enum CustomAttr87 for value: CustomAttr87
            /// </summary>
            [EnumMember(Value = "CustomAttr87")]
            CustomAttr87 = 214,

            /// <summary>
            /// Enum CustomAttr88 for value: CustomAttr88
            /// </summary>
            [EnumMember(Value = "CustomAttr88")]
            CustomAttr88 = 215,

            /// <summary>
            /// Enum CustomAttr89 for value: CustomAttr89
            /// </summary>
            [EnumMember(Value = "CustomAttr89")]
            CustomAttr89 = 216,

            /// <summary>
            /// Enum CustomAttr90 for value: CustomAttr90
            /// </summary>
            [EnumMember(Value = "CustomAttr90")]
            CustomAttr90 = 217,

            /// <summary>
            /// Enum CustomAttr91 for value: CustomAttr91
            /// </summary>
            [EnumMember(Value = "CustomAttr91")]
            CustomAttr91 = 218,

            /// <summary>
            /// Enum CustomAttr92 for value: CustomAttr92
            /// </summary>
            [EnumMember(Value = "CustomAttr92")]
            CustomAttr92 = 219,

            /// <summary>
            /// Enum CustomAttr93 for value: CustomAttr93
            /// </summary>
            [EnumMember(Value = "CustomAttr93")]
            CustomAttr93 = 220,

            /// <summary>
            /// Enum CustomAttr94 for value: CustomAttr94
            /// </summary>
            [EnumMember(Value = "CustomAttr94")]
            CustomAttr94 = 221,

            /// <summary>
            /// Enum CustomAttr95 for value: CustomAttr95
            /// </summary>
            [EnumMember(Value = "CustomAttr95")]
            CustomAttr95 = 222,

            /// <summary>
            /// Enum CustomAttr96 for value: CustomAttr96
            /// </summary>
            [EnumMember(Value = "CustomAttr96")]
            CustomAttr96 = 223,

            /// <summary>
            /// Enum CustomAttr97 for value: CustomAttr97
            /// </summary>
            [EnumMember(Value = "CustomAttr97")]
            CustomAttr97 = 224,

            /// <summary>
            /// Enum CustomAttr98 for value: CustomAttr98
            /// </summary>
            [EnumMember(Value = "CustomAttr98")]
            CustomAttr98 = 225,

            /// <summary>
            /// Enum CustomAttr99 for value: CustomAttr99
            /// </summary>
            [EnumMember(Value = "CustomAttr99")]
            CustomAttr99 = 226,

            /// <summary>
            /// Enum CustomAttr00Description for value: CustomAttr00Description
            /// </summary>
            [EnumMember(Value = "CustomAttr00Description")]
            CustomAttr00Description = 227,

            /// <summary>
            /// Enum CustomAttr01Description for value: CustomAttr01Description
            /// </summary>
            [EnumMember(Value = "CustomAttr01Description")]
            CustomAttr01Description = 228,

            /// <summary>
            /// Enum CustomAttr02Description for value: CustomAttr02Description
            /// </summary>
            [EnumMember(Value = "CustomAttr02Description")]
            CustomAttr02Description = 229,

            /// <summary>
            /// Enum CustomAttr03Description for value: CustomAttr03Description
            /// </summary>
            [EnumMember(Value = "CustomAttr03Description")]
            CustomAttr03Description = 230,

            /// <summary>
            /// Enum CustomAttr04Description for value: CustomAttr04Description
            /// </summary>
            [EnumMember(Value = "CustomAttr04Description")]
            CustomAttr04Description = 231,

            /// <summary>
            /// Enum CustomAttr05Description for value: CustomAttr05Description
            /// </summary>
            [EnumMember(Value = "CustomAttr05Description")]
            CustomAttr05Description = 232,

            /// <summary>
            /// Enum CustomAttr06Description for value: CustomAttr06Description
            /// </summary>
            [EnumMember(Value = "CustomAttr06Description")]
            CustomAttr06Description = 233,

            /// <summary>
            /// Enum CustomAttr07Description for value: CustomAttr07Description
            /// </summary>
            [EnumMember(Value = "CustomAttr07Description")]
            CustomAttr07Description = 234,

            /// <summary>
            /// Enum CustomAttr08Description for value: CustomAttr08Description
            /// </summary>
            [EnumMember(Value = "CustomAttr08Description")]
            CustomAttr08Description = 235,

            /// <summary>
            /// Enum CustomAttr09Description for value: CustomAttr09Description
            /// </summary>
            [EnumMember(Value = "CustomAttr09Description")]
            CustomAttr09Description = 236,

            /// <summary>
            /// Enum CustomAttr10Description for value: CustomAttr10Description
            /// </summary>
            [EnumMember(Value = "CustomAttr10Description")]
            CustomAttr10Description = 237,

            /// <summary>
            /// Enum CustomAttr11Description for value: CustomAttr11Description
            /// </summary>
            [EnumMember(Value = "CustomAttr11Description")]
            CustomAttr11Description = 238,

            /// <summary>
            /// Enum CustomAttr12Description for value: CustomAttr12Description
            /// </summary>
            [EnumMember(Value = "CustomAttr12Description")]
            CustomAttr12Description = 239,

            /// <summary>
            /// Enum CustomAttr13Description for value: CustomAttr13Description
            /// </summary>
            [EnumMember(Value = "CustomAttr13Description")]
            CustomAttr13Description = 240,

            /// <summary>
            /// Enum CustomAttr14Description for value: CustomAttr14Description
            /// </summary>
            [EnumMember(Value = "CustomAttr14Description")]
            CustomAttr14Description = 241,

            /// <summary>
            /// Enum CustomAttr15Description for value: CustomAttr15Description
            /// </summary>
            [EnumMember(Value = "CustomAttr15Description")]
            CustomAttr15Description = 242,

            /// <summary>
            /// Enum CustomAttr16Description for value: CustomAttr16Description
            /// </summary>
            [EnumMember(Value = "CustomAttr16Description")]
            CustomAttr16Description = 243,

            /// <summary>
            /// Enum CustomAttr17Description for value: CustomAttr17Description
            /// </summary>
            [EnumMember(Value = "CustomAttr17Description")]
            CustomAttr17Description = 244,

            /// <summary>
            /// Enum CustomAttr18Description for value: CustomAttr18Description
            /// </summary>
            [EnumMember(Value = "CustomAttr18Description")]
            CustomAttr18Description = 245,

            /// <summary>
            /// Enum CustomAttr19Description for value: CustomAttr19Description
            /// </summary>
            [EnumMember(Value = "CustomAttr19Description")]
            CustomAttr19Description = 246,

            /// <summary>
            /// Enum CustomAttr20Description for value: CustomAttr20Description
            /// </summary>
            [EnumMember(Value = "CustomAttr20Description")]
            CustomAttr20Description = 247,

            /// <summary>
            /// Enum CustomAttr21Description for value: CustomAttr21Description
            /// </summary>
            [EnumMember(Value = "CustomAttr21Description")]
            CustomAttr21Description = 248,

            /// <summary>
            /// Enum CustomAttr22Description for value: CustomAttr22Description
            /// </summary>
            [EnumMember(Value = "CustomAttr22Description")]
            CustomAttr22Description = 249,

            /// <summary>
            /// Enum CustomAttr23Description for value: CustomAttr23Description
            /// </summary>
            [EnumMember(Value = "CustomAttr23Description")]
            CustomAttr23Description = 250,

            /// <summary>
            /// Enum CustomAttr24Description for value: CustomAttr24Description
            /// </summary>
            [EnumMember(Value = "CustomAttr24Description")]
            CustomAttr24Description = 251,

            /// <summary>
            /// Enum CustomAttr25Description for value: CustomAttr25Description
            /// </summary>
            [EnumMember(Value = "CustomAttr25Description")]
            CustomAttr25Description = 252,

            /// <summary>
            /// Enum CustomAttr26Description for value: CustomAttr26Description
            /// </summary>
            [EnumMember(Value = "CustomAttr26Description")]
            CustomAttr26Description = 253,

            /// <summary>
            /// Enum CustomAttr27Description for value: CustomAttr27Description
            /// </summary>
            [EnumMember(Value = "CustomAttr27Description")]
            CustomAttr27Description = 254,

            /// <summary>
            /// Enum CustomAttr28Description for value: CustomAttr28Description
            /// </summary>
            [EnumMember(Value = "CustomAttr28Description")]
            CustomAttr28Description = 255,

            /// <summary>
            /// Enum CustomAttr29Description for value: CustomAttr29Description
            /// </summary>
            [EnumMember(Value = "CustomAttr29Description")]
            CustomAttr29Description = 256,

            /// <summary>
            /// Enum CustomAttr30Description for value: CustomAttr30Description
            /// </summary>
            [EnumMember(Value = "CustomAttr30Description")]
            CustomAttr30Description = 257,

            /// <summary>
            /// Enum CustomAttr31Description for value: CustomAttr31Description
            /// </summary>
            [EnumMember(Value = "CustomAttr31Description")]
            CustomAttr31Description = 258,

            /// <summary>
            /// Enum CustomAttr32Description for value: CustomAttr32Description
            /// </summary>
            [EnumMember(Value = "CustomAttr32Description")]
            CustomAttr32Description = 259,

            /// <summary>
            /// Enum CustomAttr33Description for value: CustomAttr33Description
            /// </summary>
            [EnumMember(Value = "CustomAttr33Description")]
            CustomAttr33Description = 260,

            /// <summary>
            /// Enum CustomAttr34Description for value: CustomAttr34Description
            /// </summary>
            [EnumMember(Value = "CustomAttr34Description")]
            CustomAttr34Description = 261,

            /// <summary>
            /// Enum CustomAttr35Description for value: CustomAttr35Description
            /// </summary>
            [EnumMember(Value = "CustomAttr35Description")]
            CustomAttr35Description = 262,

            /// <summary>
            /// Enum CustomAttr36Description for value: CustomAttr36Description
            /// </summary>
            [EnumMember(Value = "CustomAttr36Description")]
            CustomAttr36Description = 263,

            /// <summary>
            /// Enum CustomAttr37Description for value: CustomAttr37Description
            /// </summary>
            [EnumMember(Value = "CustomAttr37Description")]
            CustomAttr37Description = 264,

            /// <summary>
            /// Enum CustomAttr38Description for value: CustomAttr38Description
            /// </summary>
            [EnumMember(Value = "CustomAttr38Description")]
            CustomAttr38Description = 265,

            /// <summary>
            /// Enum CustomAttr39Description for value: CustomAttr39Description
            /// </summary>
            [EnumMember(Value = "CustomAttr39Description")]
            CustomAttr39Description = 266,

            /// <summary>
            /// Enum CustomAttr40Description for value: CustomAttr40Description
            /// </summary>
            [EnumMember(Value = "CustomAttr40Description")]
            CustomAttr40Description = 267,

            /// <summary>
            /// Enum CustomAttr41Description for value: CustomAttr41Description
            /// </summary>
            [EnumMember(Value = "CustomAttr41Description")]
            CustomAttr41Description = 268,

            /// <summary>
            /// Enum CustomAttr42Description for value: CustomAttr42Description
            /// </summary>
            [EnumMember(Value = "CustomAttr42Description")]
            CustomAttr42Description = 269,

            /// <summary>
            /// Enum CustomAttr43Description for value: CustomAttr43Description
            /// </summary>
            [EnumMember(Value = "CustomAttr43Description")]
            CustomAttr43Description = 270,

            /// <summary>
            /// Enum CustomAttr44Description for value: CustomAttr44Description
            /// </summary>
            [EnumMember(Value = "CustomAttr44Description")]
            CustomAttr44Description = 271,

            /// <summary>
            /// Enum CustomAttr45Description for value: CustomAttr45Description
            /// </summary>
            [EnumMember(Value = "CustomAttr45Description")]
            CustomAttr45Description = 272,

            /// <summary>
            /// Enum CustomAttr46Description for value: CustomAttr46Description
            /// </summary>
            [EnumMember(Value = "CustomAttr46Description")]
            CustomAttr46Description = 273,

            /// <summary>
            /// Enum CustomAttr47Description for value: CustomAttr47Description
            /// </summary>
            [EnumMember(Value = "CustomAttr47Description")]
            CustomAttr47Description = 274,

            /// <summary>
            /// Enum CustomAttr48Description for value: CustomAttr48Description
            /// </summary>
            [EnumMember(Value = "CustomAttr48Description")]
            CustomAttr48Description = 275,

            /// <summary>
            /// Enum CustomAttr49Description for value: CustomAttr49Description
            /// </summary>
            [EnumMember(Value = "CustomAttr49Description")]
            CustomAttr49Description = 276,

            /// <summary>
            /// Enum CustomAttr50Description for value: CustomAttr50Description
            /// </summary>
            [EnumMember(Value = "CustomAttr50Description")]
            CustomAttr50Description = 277,

            /// <summary>
            /// Enum CustomAttr51Description for value: CustomAttr51Description
            /// </summary>
            [EnumMember(Value = "CustomAttr51Description")]
            CustomAttr51Description = 278,

            /// <summary>
            /// Enum CustomAttr52Description for value: CustomAttr52Description
            /// </summary>
            [EnumMember(Value = "CustomAttr52Description")]
            CustomAttr52Description = 279,

            /// <summary>
            /// Enum CustomAttr53Description for value: CustomAttr53Description
            /// </summary>
            [EnumMember(Value = "CustomAttr53Description")]
            CustomAttr53Description = 280,

            /// <summary>
            /// Enum CustomAttr54Description for value: CustomAttr54Description
            /// </summary>
            [EnumMember(Value = "CustomAttr54Description")]
            CustomAttr54Description = 281,

            /// <summary>
            /// Enum CustomAttr55Description for value: CustomAttr55Description
            /// </summary>
            [EnumMember(Value = "CustomAttr55Description")]
            CustomAttr55Description = 282,

            /// <summary>
            /// Enum CustomAttr56Description for value: CustomAttr56Description
            /// </summary>
            [EnumMember(Value = "CustomAttr56Description")]
            CustomAttr56Description = 283,

            /// <summary>
            /// Enum CustomAttr57Description for value: CustomAttr57Description
            /// </summary>
            [EnumMember(Value = "CustomAttr57Description")]
            CustomAttr57Description = 284,

            /// <summary>
            /// Enum CustomAttr58Description for value: CustomAttr58Description
            /// </summary>
            [EnumMember(Value = "CustomAttr58Description")]
            CustomAttr58Description = 285,

            /// <summary>
            /// Enum CustomAttr59Description for value: CustomAttr59Description
            /// </summary>
            [EnumMember(Value = "CustomAttr59Description")]
            CustomAttr59Description = 286,

            /// <summary>
            /// Enum CustomAttr60Description for value: CustomAttr60Description
            /// </summary>
            [EnumMember(Value = "CustomAttr60Description")]
            CustomAttr60Description = 287,

            /// <summary>
            /// Enum CustomAttr61Description for value: CustomAttr61Description
            /// </summary>
            [EnumMember(Value = "CustomAttr61Description")]
            CustomAttr61Description = 288,

            /// <summary>
            /// Enum CustomAttr62Description for value: CustomAttr62Description
            /// </summary>
            [EnumMember(Value = "CustomAttr62Description")]
            CustomAttr62Description = 289,

            /// <summary>
            /// Enum CustomAttr63Description for value: CustomAttr63Description
            /// </summary>
            [EnumMember(Value = "CustomAttr63Description")]
            CustomAttr63Description = 290,

            /// <summary>
            /// Enum CustomAttr64Description for value: CustomAttr64Description
            /// </summary>
            [EnumMember(Value = "CustomAttr64Description")]
            CustomAttr64Description = 291,

            /// <summary>
            /// Enum CustomAttr65Description for value: CustomAttr65Description
            /// </summary>
            [EnumMember(Value = "CustomAttr65Description")]
            CustomAttr65Description = 292,

            /// <summary>
            /// Enum CustomAttr66Description for value: CustomAttr66Description
            /// </summary>
            [EnumMember(Value = "CustomAttr66Description")]
            CustomAttr66Description = 293,

            /// <summary>
            /// Enum CustomAttr67Description for value: CustomAttr67Description
            /// </summary>
            [EnumMember(Value = "CustomAttr67Description")]
            CustomAttr67Description = 294,

            /// <summary>
            /// Enum CustomAttr68Description for value: CustomAttr68Description
            /// </summary>
            [EnumMember(Value = "CustomAttr68Description")]
            CustomAttr68Description = 295,

            /// <summary>
            /// Enum CustomAttr69Description for value: CustomAttr69Description
            /// </summary>
            [EnumMember(Value = "CustomAttr69Description")]
            CustomAttr69Description = 296,

            /// <summary>
            /// Enum CustomAttr70Description for value: CustomAttr70Description
            /// </summary>
            [EnumMember(Value = "CustomAttr70Description")]
            CustomAttr70Description = 297,

            /// <summary>
            /// Enum CustomAttr71Description for value: CustomAttr71Description
            /// </summary>
            [EnumMember(Value = "CustomAttr71Description")]
            CustomAttr71Description = 298,

            /// <summary>
            /// Enum CustomAttr72Description for value: CustomAttr72Description
            /// </summary>
            [EnumMember(Value = "CustomAttr72Description")]
            CustomAttr72Description = 299,

            /// <summary>
            /// Enum CustomAttr73Description for value: CustomAttr73Description
            /// </summary>
            [EnumMember(Value = "CustomAttr73Description")]
            CustomAttr73Description = 300,

            /// <summary>
            /// Enum CustomAttr74Description for value: CustomAttr74Description
            /// </summary>
            [EnumMember(Value = "CustomAttr74Description")]
            CustomAttr74Description = 301,

            /// <summary>
            /// Enum CustomAttr75Description for value: CustomAttr75Description
            /// </summary>
            [EnumMember(Value = "CustomAttr75Description")]
            CustomAttr75Description = 302,

            /// <summary>
            /// Enum CustomAttr76Description for value: CustomAttr76Description
            /// </summary>
            [EnumMember(Value = "CustomAttr76Description")]
            CustomAttr76Description = 303,

            /// <summary>
            /// Enum CustomAttr77Description for value: CustomAttr77Description
            /// </summary>
            [EnumMember(Value = "CustomAttr77Description")]
            CustomAttr77Description = 304,

            /// <summary>
            /// Enum CustomAttr78Description for value: CustomAttr78Description
            /// </summary>
            [EnumMember(Value = "CustomAttr78Description")]
            CustomAttr78Description = 305,

            /// <summary>
            /// Enum CustomAttr79Description for value: CustomAttr79Description
            /// </summary>
            [EnumMember(Value = "CustomAttr79Description")]
            CustomAttr79Description = 306,

            /// <summary>
            /// Enum CustomAttr80Description for value: CustomAttr80Description
            /// </summary>
            [EnumMember(Value = "CustomAttr80Description")]
            CustomAttr80Description = 307,

            /// <summary>
            /// Enum CustomAttr81Description for value: CustomAttr81Description
            /// </summary>
            [EnumMember(Value = "CustomAttr81Description")]
            CustomAttr81Description = 308,

            /// <summary>
            /// Enum CustomAttr82Description for value: CustomAttr82Description
            /// </summary>
            [EnumMember(Value = "CustomAttr82Description")]
            CustomAttr82Description = 309,

            /// <summary>
            /// Enum CustomAttr83Description for value: CustomAttr83Description
            /// </summary>
            [EnumMember(Value = "CustomAttr83Description")]
            CustomAttr83Description = 310,

            /// <summary>
            /// Enum CustomAttr84Description for value: CustomAttr84Description
            /// </summary>
            [EnumMember(Value = "CustomAttr84Description")]
            CustomAttr84Description = 311,

            /// <summary>
            /// Enum CustomAttr85Description for value: CustomAttr85Description
            /// </summary>
            [EnumMember(Value = "CustomAttr85Description")]
            CustomAttr85Description = 312,

            /// <summary>
            /// Enum CustomAttr86Description for value: CustomAttr86Description
            /// </summary>
            [EnumMember(Value = "CustomAttr86Description")]
            CustomAttr86Description = 313,

            /// <summary>
            /// Enum CustomAttr87Description for value: CustomAttr87Description
            /// </summary>
            [EnumMember(Value = "CustomAttr87Description")]
            CustomAttr87Description = 314,

            /// <summary>
            /// Enum CustomAttr88Description for value: CustomAttr88Description
            /// </summary>
            [EnumMember(Value = "CustomAttr88Description")]
            CustomAttr88Description = 315,

            /// <summary>
            /// Enum CustomAttr89Description for value: CustomAttr89Description
            /// </summary>
            [EnumMember(Value = "CustomAttr89Description")]
            CustomAttr89Description = 316,

            /// <summary>
            /// Enum CustomAttr90Description for value: CustomAttr90Description
            /// </summary>
            [EnumMember(Value = "CustomAttr90Description")]
            CustomAttr90Description = 317,

            /// <summary>
            /// Enum CustomAttr91Description for value: CustomAttr91Description
            /// </summary>
            [EnumMember(Value = "CustomAttr91Description")]
            CustomAttr91Description = 318,

            /// <summary>
            /// Enum CustomAttr92Description for value: CustomAttr92Description
            /// </summary>
            [EnumMember(Value = "CustomAttr92Description")]
            CustomAttr92Description = 319,

            /// <summary>
            /// Enum CustomAttr93Description for value: CustomAttr93Description
            /// </summary>
            [EnumMember(Value = "CustomAttr93Description")]
            CustomAttr93Description = 320,

            /// <summary>
            /// Enum CustomAttr94Description for value: CustomAttr94Description
            /// </summary>
            [EnumMember(Value = "CustomAttr94Description")]
            CustomAttr94Description = 321,

            /// <summary>
            /// Enum CustomAttr95Description for value: CustomAttr95Description
            /// </summary>
            [EnumMember(Value = "CustomAttr95Description")]
            CustomAttr95Description = 322,

            /// <summary>
            /// Enum CustomAttr96Description for value: CustomAttr96Description
            /// </summary>
            [EnumMember(Value = "CustomAttr96Description")]
            CustomAttr96Description = 323,

            /// <summary>
            /// Enum CustomAttr97Description for value: CustomAttr97Description
            /// </summary>
            [EnumMember(Value = "CustomAttr97Description")]
            CustomAttr97Description = 324,

            /// <summary>
            /// Enum CustomAttr98Description for value: CustomAttr98Description
            /// </summary>
            [EnumMember(Value = "CustomAttr98Description")]
            CustomAttr98Description = 325,

            /// <summary>
            /// Enum CustomAttr99Description for value: CustomAttr99Description
            /// </summary>
            [EnumMember(Value = "CustomAttr99Description")]
            CustomAttr99Description = 326,

            /// <summary>
            /// Enum Divider for value: Divider
            /// </summary>
            [EnumMember(Value = "Divider")]
            Divider = 327,

            /// <summary>
            /// Enum FunctionallyDetermineThreshold for value: FunctionallyDetermineThreshold
            /// </summary>
            [EnumMember(Value = "FunctionallyDetermineThreshold")]
            FunctionallyDetermineThreshold = 328,

            /// <summary>
            /// Enum Path for value: Path
            /// </summary>
            [EnumMember(Value = "Path")]
            Path = 329,

            /// <summary>
            /// Enum Allparts2 for value: Allparts2
            /// </summary>
            [EnumMember(Value = "Allparts2")]
            Allparts2 = 330,

            /// <summary>
            /// Enum Comments for value: Comments
            /// </summary>
            [EnumMember(Value = "Comments")]
            Comments = 331,

            /// <summary>
            /// Enum AllpartsMD for value: AllpartsMD
            /// </summary>
            [EnumMember(Value = "AllpartsMD")]
            AllpartsMD = 332
        }

        /// <summary>
        /// Gets or Sets Field
        /// </summary>
        [DataMember(Name = "Field", EmitDefaultValue = false)]
        public FieldEnum? Field { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FieldQuery" /> class.
        /// </summary>
        public FieldQuery()
        {
        }

        /// <summary>
        /// Gets or Sets Query
        /// </summary>
        [DataMember(Name = "Query", EmitDefaultValue = false)]
        public string Query { get; set; }

        /// <summary>
        /// Gets or Sets Not
        /// </summary>
        [DataMember(Name = "Not", EmitDefaultValue = false)]
        public bool? Not { get; set; }

        /// <summary>
        /// Gets or Sets DisplayValue
        /// </summary>
        [DataMember(Name = "DisplayValue", EmitDefaultValue = false)]
        public string DisplayValue { get; set; }
    }
}
