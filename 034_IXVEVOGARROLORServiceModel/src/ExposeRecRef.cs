using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary class="classref">
    /// Exposed Records Reference object, which is the standard starting point for all queries for information stored in the Exposed Records object.
    /// </summary>
    [DataContract]
    public class ExposeRecRef : TrimMainObjectRef
    {
        #region Members

        // Properties
        TrimStringObject _exposedBy;
        /// <summary>
        /// Each backing field starts null and is filled by its getter through setPropertyValue with
        /// the matching ExposeRec property id.
        /// </summary>
        TrimDateTime _exposedDate;
        TrimStringProperty _exposedId;
        TrimStringProperty _folderId;
        TrimStringObject _record;
        TrimStringProperty _siteName;
        TrimProperty<bool> _viewable;


        #endregion Members

        /// <summary>
        /// Trim type of the object we are a reference to.
        /// </summary>
        /// <returns></returns>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.ExposeRec; }

        #region Properties

        /// <summary>
        /// The user which has exposed the record. This is read-only. 
        /// </summary>
        [DataMember(Name = "ExposeRecExposedBy")]
        [ApiMember(Name = "ExposeRecExposedBy", DataType = "string", IsRequired = false, Verb="GET")]
        public TrimStringObject ExposedBy { 
            // Every property in this class is documented as GET only, and the summaries call them
            // read-only. The setters still accept any value, so that limit applies only to the API
            // documentation, not to code.
            get { _exposedBy = setPropertyValue(_exposedBy, PropertyIds.ExposeRecExposedBy); return _exposedBy; }
            set { _exposedBy = value;}
        }

        /// <summary>
        /// The date the record was exposed. This is read-only. 
        /// </summary>
        [DataMember(Name = "ExposeRecExposedDate")]
        [ApiMember(Name = "ExposeRecExposedDate", DataType = "object", IsRequired = false, Verb="GET")]
        public TrimDateTime ExposedDate { 
            // Reading replaces the field with the result of setPropertyValue. Setting the property
            // stores the given TrimDateTime unchanged.
            get { _exposedDate = setPropertyValue(_exposedDate, PropertyIds.ExposeRecExposedDate); return _exposedDate; }
            set { _exposedDate = value;}
        }

        /// <summary>
        /// The identitifer the record is exposed as. This is read-only. 
        /// </summary>
        [DataMember(Name = "ExposeRecExposedId")]
        [ApiMember(Name = "ExposeRecExposedId", DataType = "string", IsRequired = false, Verb="GET")]
        public TrimStringProperty ExposedId { 
            get { _exposedId = setPropertyValue(_exposedId, PropertyIds.ExposeRecExposedId); return _exposedId; }
            set { _exposedId = value;}
        }

        /// <summary>
        /// The numeric Identifier of the folder record exposed in when exposing a record into multiple records. The record will transform into a shortcut to the exposed framgnet record when requesting the item contents. This is read-only. 
        /// </summary>
        [DataMember(Name = "ExposeRecFolderId")]
        [ApiMember(Name = "ExposeRecFolderId", DataType = "string", IsRequired = false, Verb="GET")]
        public TrimStringProperty FolderId { 
            // FolderId is typed and documented as a string even though its summary calls it a
            // numeric identifier, so callers should not expect a number in the payload.
            get { _folderId = setPropertyValue(_folderId, PropertyIds.ExposeRecFolderId); return _folderId; }
            set { _folderId = value;}
        }

        /// <summary>
        /// The record that has been exposed. This is read-only. 
        /// </summary>
        [DataMember(Name = "ExposeRecRecord")]
        [ApiMember(Name = "ExposeRecRecord", DataType = "string", IsRequired = false, Verb="GET")]
        public TrimStringObject Record { 
            get { _record = setPropertyValue(_record, PropertyIds.ExposeRecRecord); return _record; }
            set { _record = value;}
        }

        /// <summary>
        /// The site name of the record exposed in when exposing a record into multiple records. The record will transform into a shortcut to the exposed framgnet record when requesting the item contents. This is read-only. 
        /// </summary>
        [DataMember(Name = "ExposeRecSiteName")]
        [ApiMember(Name = "ExposeRecSiteName", DataType = "string", IsRequired = false, Verb="GET")]
        public TrimStringProperty SiteName { 
            // SiteName and FolderId describe where a record was exposed when it was split into
            // multiple records. The summaries say such a record then resolves to a shortcut to the
            // exposed fragment.
            get { _siteName = setPropertyValue(_siteName, PropertyIds.ExposeRecSiteName); return _siteName; }
            set { _siteName = value;}
        }

        /// <summary>
        /// Determines if this exposed record can be seen by other users. Some exposed records are created for secure usage of a users electronic document. These records will always be viewable true. 
        /// </summary>
        [DataMember(Name = "ExposeRecViewable")]
        [ApiMember(Name = "ExposeRecViewable", DataType = "boolean", IsRequired = false, Verb="GET")]
        public TrimProperty<bool> Viewable { 
            // The summary states that records created for secure use of a user's document are
            // always viewable true. This class does not enforce that.
            get { _viewable = setPropertyValue(_viewable, PropertyIds.ExposeRecViewable); return _viewable; }
            set { _viewable = value;}
        }


        #endregion Properties

        /// <summary>
        /// A public parameterless constructor is needed for deserialization. All properties load
        /// lazily on first read.
        /// </summary>
        public ExposeRecRef()
        {
        }

    }

}
