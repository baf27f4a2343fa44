/*
 * Base for the user-option groups, built on PropertySet and adding two flags about loading from
 * and saving as the global setting. The KnownType list names the concrete option groups, such as
 * ViewPaneUserOptions and WebClientUserOptions. A DataContract serializer reading a value declared
 * as IUserOptions can then resolve which concrete group it holds.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    // A new option group needs an entry here too, or the DataContract serializer rejects it when
    // it arrives typed as IUserOptions.
    [KnownType(typeof(AppearanceUserOptions))]
    [KnownType(typeof(BlockedSearchMethodsUserOptions))]
    [KnownType(typeof(CascadePropertiesUserOptions))]
    [KnownType(typeof(CommandShortcutsUserOptions))]
    [KnownType(typeof(ConsignmentLogUserOptions))]
    [KnownType(typeof(CustomUserTypesUserOptions))]
    [KnownType(typeof(DashboardConfigUserOptions))]
    [KnownType(typeof(DroppedFilesUserOptions))]
    [KnownType(typeof(DroppedFoldersUserOptions))]
    [KnownType(typeof(DropzoneUserOptions))]
    [KnownType(typeof(ElasticSearchMetadataUserOptions))]
    [KnownType(typeof(EmailUserOptions))]
    [KnownType(typeof(EmailingRecordsUserOptions))]
    [KnownType(typeof(ExplorerConfigUserOptions))]
    [KnownType(typeof(ExternalSharingUserOptions))]
    [KnownType(typeof(FavoriteSearchMethodsUserOptions))]
    [KnownType(typeof(FileTypesUserOptions))]
    [KnownType(typeof(GisDataUserOptions))]
    [KnownType(typeof(IntegrationUserOptions))]
    [KnownType(typeof(LocaleUserOptions))]
    [KnownType(typeof(MobileConfigUserOptions))]
    [KnownType(typeof(OutlookUserOptions))]
    [KnownType(typeof(PolicyCentreUserOptions))]
    [KnownType(typeof(PrintMergeConfigUserOptions))]
    [KnownType(typeof(RecentSearchMethodsUserOptions))]
    [KnownType(typeof(ReporterUserOptions))]
    [KnownType(typeof(RibbonUserOptions))]
    [KnownType(typeof(SearchUserOptions))]
    [KnownType(typeof(SelectRecordTypeUserOptions))]
    [KnownType(typeof(SortAndFilterUserOptions))]
    [KnownType(typeof(SpellingUserOptions))]
    [KnownType(typeof(StartupUserOptions))]
    [KnownType(typeof(StoreMetadataUserOptions))]
    [KnownType(typeof(TraySortAndFilterUserOptions))]
    [KnownType(typeof(TreeBoxUserOptions))]
    [KnownType(typeof(ViewerUserOptions))]
    [KnownType(typeof(ViewPaneUserOptions))]
    [KnownType(typeof(WebClientUserOptions))]
    [KnownType(typeof(WebClientCommandBarUserOptions))]
    [DataContract]
    public class IUserOptions : PropertySet
    {
        // The explicit Name keeps the key on the wire equal to the property name.
        [DataMember(Name = nameof(LoadFromGlobalSetting))]
        [ApiMember(DataType = "boolean", IsRequired = false, Name = nameof(LoadFromGlobalSetting))]
        public bool LoadFromGlobalSetting { get; set; }
        
        [DataMember(Name = nameof(SaveAsGlobalSetting))]
        [ApiMember(DataType = "boolean", IsRequired = false, Name = nameof(SaveAsGlobalSetting))]
        public bool SaveAsGlobalSetting { get; set; }
    }
}
