/*
 * Exposes an M365 site's serialized properties, namely its identifier, name, address and date plus
 * three access-control members, as a data contract derived from TrimMainObjectRef. Each of the
 * seven getters sends its backing field and a key through the inherited setPropertyValue, writes
 * the result back and returns it, while setters only assign. The getTrimType override tags every
 * instance as BaseObjectTypes.M365Site.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System;
    using System.Runtime.Serialization;
    using ServiceStack;
    

    /// <summary>
    ///   <para>M365 site.</para>
    /// </summary>
    [DataContract]
    public class M365SiteRef : TrimMainObjectRef
    {
        private TrimAccessControlList _accessControlList;
        private String[] _allowedAccessControls;
        private TrimStringProperty _accessControl;
        private TrimDateTime _siteDate;
        private TrimStringProperty _siteId;
        private TrimStringProperty _siteName;
        private TrimStringProperty _siteUrl;
        /// <summary>
        /// Returns a constant, so every M365SiteRef reports the same object type.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.M365Site; }
        /// <summary>
        /// The serialized name is unprefixed, matching AccessControlList in LookupItemRef and
        /// LookupSetRef.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            get { 
                    _accessControlList = setPropertyValue(_accessControlList, "AccessControlList");
                    return _accessControlList;
            }
            set { _accessControlList = value; }
        }
        
        [DataMember(Name = "AllowedAccessControls")]
        public String[] AllowedAccessControls
        {
            get { 
                    // Keyed by the literal "AllowedAccessControls". The field takes the array
                    // returned by the call.
                    _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls");
                    return _allowedAccessControls;
            }
            set { _allowedAccessControls = value; }
        }
        
        
        /// <summary>
        ///   <para>{M365SiteAccessControl}</para>
        /// </summary>
        [DataMember(Name = "M365SiteAccessControl")]
        public TrimStringProperty AccessControl
        {
            get { 
                    // The key "AccessControl" and the serialized name M365SiteAccessControl
                    // differ.
                    _accessControl = setPropertyValue(_accessControl, "AccessControl");
                    return _accessControl;
            }
            set { _accessControl = value; }
        }
        
        /// <summary>
        ///   <para>{M365SiteSiteDate}</para>
        /// </summary>
        [DataMember(Name = "M365SiteSiteDate")]
        [ApiMember(Name = "M365SiteSiteDate", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime SiteDate
        {
            get { 
                    // A TrimDateTime documented with DataType "object" and Verb = "GET". It is the
                    // only member in this class with a verb.
                    _siteDate = setPropertyValue(_siteDate, PropertyIds.M365SiteSiteDate);
                    return _siteDate;
            }
            set { _siteDate = value; }
        }
        
        /// <summary>
        ///   <para>{M365SiteSiteId}</para>
        /// </summary>
        [DataMember(Name = "M365SiteSiteId")]
        [ApiMember(Name = "M365SiteSiteId", DataType = "string", IsRequired = false)]
        public TrimStringProperty SiteId
        {
            get { 
                    // From here on each key is a PropertyIds member, and each member has ApiMember
                    // metadata.
                    _siteId = setPropertyValue(_siteId, PropertyIds.M365SiteSiteId);
                    return _siteId;
            }
            set { _siteId = value; }
        }
        
        /// <summary>
        ///   <para>{M365SiteSiteName}</para>
        /// </summary>
        [DataMember(Name = "M365SiteSiteName")]
        [ApiMember(Name = "M365SiteSiteName", DataType = "string", IsRequired = false)]
        public TrimStringProperty SiteName
        {
            get { 
                    // Keyed by PropertyIds.M365SiteSiteName and documented as an optional string.
                    _siteName = setPropertyValue(_siteName, PropertyIds.M365SiteSiteName);
                    return _siteName;
            }
            set { _siteName = value; }
        }
        
        /// <summary>
        ///   <para>{M365SiteSiteUrl}</para>
        /// </summary>
        [DataMember(Name = "M365SiteSiteUrl")]
        [ApiMember(Name = "M365SiteSiteUrl", DataType = "string", IsRequired = false)]
        public TrimStringProperty SiteUrl
        {
            get { 
                    // The address is a TrimStringProperty documented as a string. Nothing here
                    // checks its format.
                    _siteUrl = setPropertyValue(_siteUrl, PropertyIds.M365SiteSiteUrl);
                    return _siteUrl;
            }
            // Assigns directly, without calling setPropertyValue.
            set { _siteUrl = value; }
        }
    }
}
