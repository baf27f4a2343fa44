using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region ReportRef
    /// <summary>
    /// A reference to a Report object. GARROLORSocket Report objects correspond to TRIM Report
    /// objects, Crystal Report object files (.rpt files).
    /// </summary>
    [DataContract]
    public class ReportRef : TrimMainObjectRef
    {
        /// <summary>
        /// Reports this reference as a Report; unlike the child references, this class derives from
        /// TrimMainObjectRef.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.Report;

        #region Access properties        
        /// <summary>
        /// The access members carry no ApiMember attribute, so they are serialized but left out of
        /// the API metadata.
        /// </summary>
        private TrimAccessControlList _accessControlList;

        /// <summary>
        /// IXVEVO TRIM The Access Control List object for this reference.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            // These access values are looked up by string key instead of a PropertyIds entry, so
            // each key must match the name used by setPropertyValue exactly.
            get { _accessControlList = setPropertyValue(_accessControlList, "AccessControlList"); return _accessControlList; }
            set { _accessControlList = value; }
        }

        private string[] _allowedAccessControls;

        /// <summary>
        /// IXVEVO TRIM Strings containing the names of the allowed Access Controls for the specified object.
        /// </summary>
        /// <returns>
        ///     String array.
        /// </returns>
        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls
        {
            // The array is loaded through the same lazy getter, so a null field is passed to
            // setPropertyValue on every read until it is set.
            get { _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls"); return _allowedAccessControls; }
            set { _allowedAccessControls = value; }
        }

        private TrimStringProperty _accessControl;
        /// <summary>
        /// IXVEVO TRIM The user/group name with the highest Access Control Level for this IXVEVO TRIM
        ///                             Report object. 
        /// </summary>
        [DataMember(Name = "ReportAccessControl")]
        public TrimStringProperty AccessControl
        {
            // The serialized name is ReportAccessControl, but the lookup key is AccessControl; the
            // two names are independent.
            get { _accessControl = setPropertyValue(_accessControl, "AccessControl"); return _accessControl; }
            set { _accessControl = value; }
        }
        #endregion

        #region DefaultDevice property
        private TrimStringProperty _defaultDevice;
        /// <summary>
        /// IXVEVO TRIM The default printer device that will print the report
        /// </summary>
        [DataMember(Name = "ReportDefaultDevice")]
        [ApiMember(Name = "ReportDefaultDevice", DataType = "string", IsRequired = false)]
        public TrimStringProperty DefaultDevice
        {
            get { _defaultDevice = setPropertyValue(_defaultDevice, PropertyIds.ReportDefaultDevice); return _defaultDevice; }
            set { _defaultDevice = value; }
        }
        #endregion

        #region DefaultDriver property
        private TrimStringProperty _defaultDriver;
        /// <summary>
        /// IXVEVO TRIM The driver to be used by the printer
        /// </summary>
        [DataMember(Name = "ReportDefaultDriver")]
        [ApiMember(Name = "ReportDefaultDriver", DataType = "string", IsRequired = false)]
        public TrimStringProperty DefaultDriver
        {
            get { _defaultDriver = setPropertyValue(_defaultDriver, PropertyIds.ReportDefaultDriver); return _defaultDriver; }
            set { _defaultDriver = value; }
        }
        #endregion

        #region DefaultPort property
        private TrimStringProperty _defaultPort;
        /// <summary>
        /// IXVEVO TRIM The port on which to print the report
        /// </summary>
        [DataMember(Name = "ReportDefaultPort")]
        [ApiMember(Name = "ReportDefaultPort", DataType = "string", IsRequired = false)]
        public TrimStringProperty DefaultPort
        {
            get { _defaultPort = setPropertyValue(_defaultPort, PropertyIds.ReportDefaultPort); return _defaultPort; }
            set { _defaultPort = value; }
        }
        #endregion

        #region DefaultTray property
        private TrimStringProperty _defaultTray;
        /// <summary>
        /// IXVEVO TRIM The default tray where required report paper will be placed ready for printing
        /// </summary>
        [DataMember(Name = "ReportDefaultTray")]
        [ApiMember(Name = "ReportDefaultTray", DataType = "string", IsRequired = false)]
        public TrimStringProperty DefaultTray
        {
            get { _defaultTray = setPropertyValue(_defaultTray, PropertyIds.ReportDefaultTray); return _defaultTray; }
            set { _defaultTray = value; }
        }
        #endregion

        #region ForObject property
        private TrimProperty<BaseObjectTypes> _forObject;
        /// <summary>
        /// IXVEVO TRIM The object type for which the IXVEVO TRIM Report is designed.
        /// </summary>
        [DataMember(Name = "ReportForObject")]
        [ApiMember(Name = "ReportForObject", DataType = "string", IsRequired = true)]
        [ApiAllowableValues("ReportForObject", typeof(BaseObjectTypes))]
        public TrimProperty<BaseObjectTypes> ForObject
        {
            // ForObject is marked required, and its allowable values are the whole BaseObjectTypes
            // enum.
            get { _forObject = setPropertyValue(_forObject, PropertyIds.ReportForObject); return _forObject; }
            set { _forObject = value; }
        }
        #endregion

        #region Name property
        private TrimStringProperty _name;
        /// <summary>
        /// IXVEVO TRIM The name of the IXVEVO TRIM Report. 
        /// </summary>
        [DataMember(Name = "ReportName")]
        [ApiMember(Name = "ReportName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name
        {
            // Name is required in the API metadata; the printer defaults above are optional.
            get { _name = setPropertyValue(_name, PropertyIds.ReportName); return _name; }
            set { _name = value; }
        }
        #endregion

    }
    #endregion
}
