#pragma warning disable CS0108

#region << Using >>
using System.Runtime.Serialization;
using ServiceStack;
#endregion

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region << PolicyCentreUserOptions >>
    /// <summary>
    /// Represents a <see cref="PolicyCentreUserOptions"/> DataContract.
    /// </summary>
    [DataContract]
    [Route("/UserOptions/PolicyCentre", "POST")]
    [ApiAttribute("Update PolicyCentre", BodyParameter = 0)]
    public class PolicyCentreUserOptions: IUserOptions, IReturn<UserOptionsResponse>
    {
        #region << Properties >>
        /// <summary>
        /// Holds whatever was last assigned, or whatever setPropertyValue returned on the most
        /// recent read of AuthenticationURL.
        /// </summary>
        private TrimStringProperty _authenticationURL;
        /// <summary>
        /// Gets or sets the value for <see cref="AuthenticationURL"/>.
        /// </summary>
        [DataMember(Name="PolicyCentreUserOptionsAuthenticationURL")]
        [ApiMember(Name="PolicyCentreUserOptionsAuthenticationURL", DataType = "string", IsRequired = true)]
        public TrimStringProperty AuthenticationURL
        {
            // The field is overwritten with the helper's result on every read, so a value assigned
            // through the setter may differ the next time it is read. The PropertyIds key tells
            // the helper which option it is handling.
            get { _authenticationURL = this.setPropertyValue<TrimStringProperty>(_authenticationURL, PropertyIds.PolicyCentreUserOptionsAuthenticationURL); ; return _authenticationURL; }
            // Assigns directly with no call to the helper, so a null assigned here stays in the
            // field until the next read.
            set { _authenticationURL = value; }
        }

        /// <summary>
        /// ClientID is serialized as PolicyCentreUserOptionsClientID, not ClientID, so JSON bodies
        /// must use the prefixed key for the value to bind.
        /// </summary>
        private TrimStringProperty _clientID;
        /// <summary>
        /// Gets or sets the value for <see cref="ClientID"/>.
        /// </summary>
        [DataMember(Name="PolicyCentreUserOptionsClientID")]
        [ApiMember(Name="PolicyCentreUserOptionsClientID", DataType = "string", IsRequired = true)]
        public TrimStringProperty ClientID
        {
            // Uses the same read-through pattern as AuthenticationURL, keyed by
            // PolicyCentreUserOptionsClientID; pairing the wrong key here would make the helper
            // work on another option.
            get { _clientID = this.setPropertyValue<TrimStringProperty>(_clientID, PropertyIds.PolicyCentreUserOptionsClientID); ; return _clientID; }
            set { _clientID = value; }
        }

        /// <summary>
        /// Flagged optional in the API metadata; only AuthenticationURL, ClientID and TenantID in
        /// this class are flagged as required.
        /// </summary>
        private TrimStringProperty _clientSecretAES;
        /// <summary>
        /// Gets or sets the value for <see cref="ClientSecretAES"/>.
        /// </summary>
        [DataMember(Name="PolicyCentreUserOptionsClientSecretAES")]
        [ApiMember(Name="PolicyCentreUserOptionsClientSecretAES", DataType = "string", IsRequired = false)]
        public TrimStringProperty ClientSecretAES
        {
            get { _clientSecretAES = this.setPropertyValue<TrimStringProperty>(_clientSecretAES, PropertyIds.PolicyCentreUserOptionsClientSecretAES); ; return _clientSecretAES; }
            set { _clientSecretAES = value; }
        }

        /// <summary>
        /// Advertised as boolean in the API metadata, while the property type is the wrapper
        /// TrimProperty&lt;bool&gt;.
        /// </summary>
        private TrimProperty<bool> _createClassifications;
        /// <summary>
        /// Gets or sets the value for <see cref="CreateClassifications"/>.
        /// </summary>
        [DataMember(Name="PolicyCentreUserOptionsCreateClassifications")]
        [ApiMember(Name="PolicyCentreUserOptionsCreateClassifications", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> CreateClassifications
        {
            get { _createClassifications = this.setPropertyValue<TrimProperty<bool>>(_createClassifications, PropertyIds.PolicyCentreUserOptionsCreateClassifications); ; return _createClassifications; }
            set { _createClassifications = value; }
        }

        /// <summary>
        /// The API metadata declares this date as DataType object rather than string.
        /// </summary>
        private TrimDateTime _dateLastRun;
        /// <summary>
        /// Gets or sets the value for <see cref="DateLastRun"/>.
        /// </summary>
        [DataMember(Name="PolicyCentreUserOptionsDateLastRun")]
        [ApiMember(Name="PolicyCentreUserOptionsDateLastRun", DataType = "object", IsRequired = false)]
        public TrimDateTime DateLastRun
        {
            get { _dateLastRun = this.setPropertyValue<TrimDateTime>(_dateLastRun, PropertyIds.PolicyCentreUserOptionsDateLastRun); ; return _dateLastRun; }
            set { _dateLastRun = value; }
        }

        private TrimProperty<bool> _diagnosticLogging;
        /// <summary>
        /// Gets or sets the value for <see cref="DiagnosticLogging"/>.
        /// </summary>
        [DataMember(Name="PolicyCentreUserOptionsDiagnosticLogging")]
        [ApiMember(Name="PolicyCentreUserOptionsDiagnosticLogging", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> DiagnosticLogging
        {
            get { _diagnosticLogging = this.setPropertyValue<TrimProperty<bool>>(_diagnosticLogging, PropertyIds.PolicyCentreUserOptionsDiagnosticLogging); ; return _diagnosticLogging; }
            set { _diagnosticLogging = value; }
        }

        /// <summary>
        /// This class places no bounds on the value, so zero or negative values are stored as
        /// given.
        /// </summary>
        private TrimProperty<int> _pageSize;
        /// <summary>
        /// Gets or sets the value for <see cref="PageSize"/>.
        /// </summary>
        [DataMember(Name="PolicyCentreUserOptionsPageSize")]
        [ApiMember(Name="PolicyCentreUserOptionsPageSize", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> PageSize
        {
            get { _pageSize = this.setPropertyValue<TrimProperty<int>>(_pageSize, PropertyIds.PolicyCentreUserOptionsPageSize); ; return _pageSize; }
            set { _pageSize = value; }
        }

        private TrimProperty<bool> _runForever;
        /// <summary>
        /// Gets or sets the value for <see cref="RunForever"/>.
        /// </summary>
        [DataMember(Name="PolicyCentreUserOptionsRunForever")]
        [ApiMember(Name="PolicyCentreUserOptionsRunForever", DataType = "boolean", IsRequired = false)]
        public TrimProperty<bool> RunForever
        {
            get { _runForever = this.setPropertyValue<TrimProperty<bool>>(_runForever, PropertyIds.PolicyCentreUserOptionsRunForever); ; return _runForever; }
            set { _runForever = value; }
        }

        /// <summary>
        /// This is the second integer option alongside PageSize, and like it has no range check in
        /// this class.
        /// </summary>
        private TrimProperty<int> _synchronizationInterval;
        /// <summary>
        /// Gets or sets the value for <see cref="SynchronizationInterval"/>.
        /// </summary>
        [DataMember(Name="PolicyCentreUserOptionsSynchronizationInterval")]
        [ApiMember(Name="PolicyCentreUserOptionsSynchronizationInterval", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> SynchronizationInterval
        {
            // Keyed by PolicyCentreUserOptionsSynchronizationInterval; as with the others, each
            // read stores the helper's result back into the field.
            get { _synchronizationInterval = this.setPropertyValue<TrimProperty<int>>(_synchronizationInterval, PropertyIds.PolicyCentreUserOptionsSynchronizationInterval); ; return _synchronizationInterval; }
            set { _synchronizationInterval = value; }
        }

        /// <summary>
        /// TenantID is the last of the three required fields and is serialized as
        /// PolicyCentreUserOptionsTenantID.
        /// </summary>
        private TrimStringProperty _tenantID;
        /// <summary>
        /// Gets or sets the value for <see cref="TenantID"/>.
        /// </summary>
        [DataMember(Name="PolicyCentreUserOptionsTenantID")]
        [ApiMember(Name="PolicyCentreUserOptionsTenantID", DataType = "string", IsRequired = true)]
        public TrimStringProperty TenantID
        {
            get { _tenantID = this.setPropertyValue<TrimStringProperty>(_tenantID, PropertyIds.PolicyCentreUserOptionsTenantID); ; return _tenantID; }
            // A direct assignment like every other setter here; any processing happens on the next
            // read through setPropertyValue.
            set { _tenantID = value; }
        }

        #endregion

    }
    #endregion
}
