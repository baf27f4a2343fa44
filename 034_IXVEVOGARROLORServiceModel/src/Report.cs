/*
 * Defines a report object posted to /Report, with ReportsResponse as its declared reply. It holds
 * the report's name and target object type, default output device settings, access control data,
 * and action properties for user labels, favourite order and printing. Data properties use a
 * backing field that the getter passes through the inherited setPropertyValue with a key, keeping
 * the result. The three access-control members use string keys where the others use PropertyIds,
 * while NewType and the actions are plain auto-properties.
 */
using ServiceStack;
using System;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Allows a Report to be created.
    /// </summary>
    [Route("/Report", "POST")]
    [Api("Update a Report object.", BodyParameter = GenerateBodyParameter.Always)]
    [DataContract]
    public class Report : TrimMainObject, IReturn<ReportsResponse>, INewCopy, ITrimAccessControl
    {
        /// <summary>
        /// Returns BaseObjectTypes.Report to the base class's object-type hook, matching the
        /// Report* PropertyIds used below.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.Report;
        }

        /// <summary>
        /// NewType is nullable, so it is null when a request leaves it out; the documented values
        /// are Default and Copy.
        /// </summary>
        [ApiMember(Name = "ReportNewType", DataType = "string", IsRequired = false, Verb = HttpMethods.Post, Description = "Leave as Default unless creating a New Copy.")]
        [ApiAllowableValues("ReportNewType", new string[] { "Default", "Copy" })]
        [DataMember(Name = "ReportNewType")]
        public System.Nullable<NewType> NewType { get; set; }

        /// <summary>
        /// AccessControlList has no ApiMember, so it is left out of the API docs, and it reads
        /// through setPropertyValue with the string key "AccessControlList" rather than a
        /// PropertyIds value.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            get { _accessControlList = this.setPropertyValue(_accessControlList, "AccessControlList"); return _accessControlList; }
            set { _accessControlList = value; }
        }
        private TrimAccessControlList _accessControlList;

        /// <summary>
        /// AllowedAccessControls is a bare string array fetched with the key
        /// "AllowedAccessControls".
        /// </summary>
        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls
        {
            get { _allowedAccessControls = this.setPropertyValue(_allowedAccessControls, "AllowedAccessControls"); return _allowedAccessControls; }
            set { _allowedAccessControls = value; }
        }
        private string[] _allowedAccessControls;

        /// <summary>
        /// The wire name ReportAccessControl differs from the key "AccessControl" passed to
        /// setPropertyValue, so renaming one does not rename the other.
        /// </summary>
        [DataMember(Name = "ReportAccessControl")]
        public TrimStringProperty AccessControl
        {
            get { _accessControl = this.setPropertyValue(_accessControl, "AccessControl"); return _accessControl; }
            set { _accessControl = value; }
        }
        private TrimStringProperty _accessControl;

        /// <summary>
        /// The four Default* properties (device, driver, port, tray) are separate strings with no
        /// Verb in their ApiMember.
        /// </summary>
        [ApiMember(Name = "ReportDefaultDevice", DataType = "string", IsRequired = false)]
        [DataMember(Name = "ReportDefaultDevice")]
        public TrimStringProperty DefaultDevice
        {
            get { _defaultDevice = this.setPropertyValue(_defaultDevice, PropertyIds.ReportDefaultDevice); return _defaultDevice; }
            set { _defaultDevice = value; }
        }
        private TrimStringProperty _defaultDevice;

        [ApiMember(Name = "ReportDefaultDriver", DataType = "string", IsRequired = false)]
        [DataMember(Name = "ReportDefaultDriver")]
        public TrimStringProperty DefaultDriver
        {
            get { _defaultDriver = this.setPropertyValue(_defaultDriver, PropertyIds.ReportDefaultDriver); return _defaultDriver; }
            set { _defaultDriver = value; }
        }
        private TrimStringProperty _defaultDriver;

        [ApiMember(Name = "ReportDefaultPort", DataType = "string", IsRequired = false)]
        [DataMember(Name = "ReportDefaultPort")]
        public TrimStringProperty DefaultPort
        {
            get { _defaultPort = this.setPropertyValue(_defaultPort, PropertyIds.ReportDefaultPort); return _defaultPort; }
            set { _defaultPort = value; }
        }
        private TrimStringProperty _defaultPort;

        [ApiMember(Name = "ReportDefaultTray", DataType = "string", IsRequired = false)]
        [DataMember(Name = "ReportDefaultTray")]
        public TrimStringProperty DefaultTray
        {
            get { _defaultTray = this.setPropertyValue(_defaultTray, PropertyIds.ReportDefaultTray); return _defaultTray; }
            set { _defaultTray = value; }
        }
        private TrimStringProperty _defaultTray;

        /// <summary>
        /// ForObject is documented as required, and its allowed values are listed from the
        /// BaseObjectTypes enum, the same enum getTrimType returns from.
        /// </summary>
        [ApiMember(Name = "ReportForObject", DataType = "string", IsRequired = true)]
        [ApiAllowableValues("ReportForObject", typeof(BaseObjectTypes))]
        [DataMember(Name = "ReportForObject")]
        public TrimProperty<BaseObjectTypes> ForObject
        {
            get { _forObject = this.setPropertyValue(_forObject, PropertyIds.ReportForObject); return _forObject; }
            set { _forObject = value; }
        }
        private TrimProperty<BaseObjectTypes> _forObject;

        /// <summary>
        /// Name is the other member documented as required; this class does not enforce it at
        /// runtime.
        /// </summary>
        [ApiMember(Name = "ReportName", DataType = "string", IsRequired = true)]
        [DataMember(Name = "ReportName")]
        public TrimStringProperty Name
        {
            get { _name = this.setPropertyValue(_name, PropertyIds.ReportName); return _name; }
            set { _name = value; }
        }
        private TrimStringProperty _name;

        /// <summary>
        /// Each action below is an auto-property serialized under its C# name by DataMember() and
        /// documented for POST.
        /// </summary>
        [MainObjectActionProperty]
        [DataMember()]
        [ApiMember(Name = "SetUserLabel", DataType = "object", IsRequired = false, Verb = HttpMethods.Post, Description = "Allows for the setting of a user label.")]
        [MainActionRoute]
        public SetUserLabel SetUserLabel { set; get; }

        [MainObjectActionProperty]
        [DataMember()]
        [ApiMember(Name = "RemoveUserLabel", DataType = "object", IsRequired = false, Verb = HttpMethods.Post, Description = "Allows for the removal of an object from a user label.")]
        [MainActionRoute]
        public RemoveUserLabel RemoveUserLabel { set; get; }

        /// <summary>
        /// ChangePositionWithinFavorites and ChangePositionWithinUserLabel are separate members
        /// with matching attributes.
        /// </summary>
        [MainObjectActionProperty]
        [DataMember()]
        [ApiMember(Name = "ChangePositionWithinFavorites", DataType = "object", IsRequired = false, Verb = HttpMethods.Post, Description = "When search for favorites they wil be returned in this order unless another sort is used.")]
        [MainActionRoute]
        public ChangePositionWithinFavorites ChangePositionWithinFavorites { set; get; }

        [MainObjectActionProperty]
        [DataMember()]
        [ApiMember(Name = "ChangePositionWithinUserLabel", DataType = "object", IsRequired = false, Verb = HttpMethods.Post, Description = "When search by UserLabel they wil be returned in this order unless another sort is used.")]
        [MainActionRoute]
        public ChangePositionWithinUserLabel ChangePositionWithinUserLabel { set; get; }

        /// <summary>
        /// PrintReport is the last action member, with no link in this class to the Default*
        /// printer properties.
        /// </summary>
        [MainObjectActionProperty]
        [DataMember()]
        [ApiMember(Name = "PrintReport", DataType = "object", IsRequired = false, Verb = HttpMethods.Post, Description = "Print a Report for a selection of Main Object types.")]
        [MainActionRoute]
        public PrintReport PrintReport { set; get; }



    }
}
