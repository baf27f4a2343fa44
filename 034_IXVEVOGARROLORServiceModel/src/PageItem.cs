/*
 * Declares OneDriveDocument, which holds a drive item's identifiers, change tag, name,
 * modification details and size, and the page item hierarchy shown on data entry pages. PageItem
 * carries only a Type string and implements IPageItem. The abstract PageItemPropertyAndFieldBase
 * adds the display, validation and value settings shared by property and field items. It cannot be
 * created directly, so concrete item classes have to derive from it.
 */
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class OneDriveDocument
    {
        [DataMember]
        public string DriveId { get; set; }

        [DataMember]
        public string ItemId { get; set; }

        [DataMember]
        public string CTag { get; set; }

        /// <summary>
        /// Kept as a string rather than a TrimDateTime, so no date parsing or conversion takes
        /// place in this contract.
        /// </summary>
        [DataMember]
        public string LastModifiedDateTime { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public DriveUser LastModifiedBy { get; set; }

        /// <summary>
        /// Held as a long, so sizes above the int range still fit.
        /// </summary>
        [DataMember]
        public long Size { get; set; }
    }

    [DataContract]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class PageItem : IPageItem
    {
        [DataMember]
        public string Type { get; set; }
    }

    [DataContract]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public abstract class PageItemPropertyAndFieldBase : PageItem
    {
        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public PropertyOrFieldFormat Format { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public string PlaceHolderText { get; set; }

        [DataMember]
        public string HoverText { get; set; }

        [DataMember]
        public bool FullWidth { get; set; }

        [DataMember]
        public bool Mandatory { get; set; }

        [DataMember]
        public bool MandatoryTime { get; set; }

        /// <summary>
        /// Value and CustomValue are typed as object, so they can hold any serializable value;
        /// readers have to check the runtime type before they use it.
        /// </summary>
        [DataMember]
        public object Value { get; set; }

        [DataMember]
        public object CustomValue { get; set; }

        [DataMember]
        public string CurrencySymbol { get; set; }

        [DataMember]
        public BaseObjectTypes ObjectType { get; set; }

        /// <summary>
        /// CharacterLimit and UserCharacterLimit are two separate ints, and nothing here ties one
        /// to the other or enforces either limit.
        /// </summary>
        [DataMember]
        public int CharacterLimit { get; set; }

        [DataMember]
        public int UserCharacterLimit { get; set; }

        [DataMember]
        public int Height { get; set; }

        [DataMember]
        public bool MultiLine { get; set; }

        [DataMember]
        public bool DefaultYes { get; set; }

        [DataMember]
        public bool Readonly { get; set; }

        [DataMember]
        public int EditPurpose { get; set; }

        [DataMember]
        public long EditPurposeExtra { get; set; }

        [DataMember]
        public int SearchStartingPoint { get; set; }

        [DataMember]
        public bool WarnWhenBlank { get; set; }

        /// <summary>
        /// Stored as a pair with EnablingPageItemValue: a PropertyIds value plus a string value,
        /// and neither is validated in this class.
        /// </summary>
        [DataMember]
        public PropertyIds EnablingPageItem { get; set; }

        [DataMember]
        public string EnablingPageItemValue { get; set; }
    }
}
