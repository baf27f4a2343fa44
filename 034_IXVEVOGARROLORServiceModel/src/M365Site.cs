#pragma warning disable 1591 // xml doc comments
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System;
    using System.Runtime.Serialization;
    using ServiceStack;

    /// <summary>
    /// The 365 Site record. This record contains information about a Microsoft 365 Site to be sent across the REST interface.
    /// </summary>
    [Route("/M365Site", "POST")]
    [Api("Update a M365Site object.")]
    [DataContract]
    public class M365Site : TrimMainObject, IReturn<M365sitesResponse>, ITrimAccessControl

    {
        /// <summary>
        /// The backing fields are written on every property read, through setPropertyValue.
        /// </summary>
        private TrimAccessControlList _accessControlList;

        private string[] _allowedAccessControls;

        private TrimStringProperty _accessControl;

        private TrimDateTime _siteDate;

        private TrimStringProperty _siteId;

        private TrimStringProperty _siteName;

        private TrimStringProperty _siteUrl;

        /// <summary>
        /// Get the Type of the TRIM object that this object represents.
        /// </summary>
        /// <returns>The BaseObjectTypes of the TRIM record that this object represents.</returns>
        protected override BaseObjectTypes getTrimType()
        {
            // Returns the object type the base class uses to map this object. It must remain
            // M365Site.
            return BaseObjectTypes.M365Site;
        }

        /// <summary>
        /// Access the access control list of the object. Null if Access Control is not enabled on the object.
        /// </summary>
        [DataMember(Name = "AccessControlList")]
        public TrimAccessControlList AccessControlList
        {
            // As with the other types, the access-control members are keyed by strings and are not
            // documented through ApiMember.
            get { _accessControlList = setPropertyValue(_accessControlList, "AccessControlList"); return _accessControlList; }
            set { _accessControlList = value; }
        }

        /// <summary>
        /// Access the allowed access controls for the current user toward this TRIM object.
        /// </summary>
        [DataMember(Name = "AllowedAccessControls")]
        public string[] AllowedAccessControls
        {
            get { _allowedAccessControls = setPropertyValue(_allowedAccessControls, "AllowedAccessControls"); return _allowedAccessControls; }
            set { _allowedAccessControls = value; }
        }

        /// <summary>
        /// Gets a string describing the access control reference of the object.
        /// </summary>
        [DataMember(Name = "M365SiteAccessControl")]
        public TrimStringProperty AccessControl
        {
            // The wire name is "M365SiteAccessControl", set by DataMember, and clients depend on
            // it.
            get { _accessControl = setPropertyValue(_accessControl, "AccessControl"); return _accessControl; }
            set { _accessControl = value; }
        }

        /// <summary>
        /// Gets or sets a date indicating when this <see cref="M365Site"/> was either updated in the TRIM Database or in the Microsoft 365 Document Library.
        /// </summary>
        /// <value>The site date.</value>
        [ApiMember(Name = "M365SiteSiteDate", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "M365SiteSiteDate")]
        public TrimDateTime SiteDate
        {
            // The ApiMember attribute documents this date as an "object" and marks it GET-only. It
            // is serialized as a TrimDateTime, not a plain string.
            get { _siteDate = setPropertyValue(_siteDate, PropertyIds.M365SiteSiteDate); return _siteDate; }
            set { _siteDate = value; }
        }

        /// <summary>
        /// Gets or sets a string indicating the Unique Site ID of the Microsoft 365 Site.
        /// </summary>
        /// <value>The site's unique ID.</value>
        [ApiMember(Name = "M365SiteSiteId", DataType = "string", IsRequired = false)]
        [DataMember(Name = "M365SiteSiteId")]
        public TrimStringProperty SiteId
        {
            // This is a plain string property. The format of the site ID is not checked here.
            get { _siteId = setPropertyValue(_siteId, PropertyIds.M365SiteSiteId); return _siteId; }
            set { _siteId = value; }
        }

        /// <summary>
        /// Gets or sets a string indicating the name of the Microsoft 365 Site.
        /// </summary>
        /// <value>The site name.</value>
        [ApiMember(Name = "M365SiteSiteName", DataType = "string", IsRequired = false)]
        [DataMember(Name = "M365SiteSiteName")]
        public TrimStringProperty SiteName
        {
            get { _siteName = setPropertyValue(_siteName, PropertyIds.M365SiteSiteName); return _siteName; }
            set { _siteName = value; }
        }

        /// <summary>
        /// Gets or sets a string indicating the URL for the this Microsoft 365 Site.
        /// </summary>
        /// <value>The site Url.</value>
        [ApiMember(Name = "M365SiteSiteUrl", DataType = "string", IsRequired = false)]
        [DataMember(Name = "M365SiteSiteUrl")]
        public TrimStringProperty SiteUrl
        {
            // The URL is held as a plain string property and is not parsed or validated in this
            // class.
            get { _siteUrl = setPropertyValue(_siteUrl, PropertyIds.M365SiteSiteUrl); return _siteUrl; }
            set { _siteUrl = value; }
        }
    }

}
#pragma warning restore 1591
