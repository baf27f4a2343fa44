/*
 * Describes a working copy as a data contract derived from TrimMainObjectRef and tagged with the
 * WorkingCopy object type. Each property keeps its value in a private field. The getter passes
 * that field and a PropertyIds key, named like its DataMember name, to the inherited
 * setPropertyValue, keeps the result in the field and returns it, while the setter only assigns.
 * Every member has an ApiMember entry, and all but LockExpiryDate and LockString are documented
 * for GET only.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System.Runtime.Serialization;
    using ServiceStack;
    using ServiceStack.DataAnnotations;


    [DataContract]
    public class WorkingCopyRef : TrimMainObjectRef
    {	
	    /// <summary>
	    /// Reports BaseObjectTypes.WorkingCopy to the inherited type hook, so this class is tied to
	    /// that type and no other.
	    /// </summary>
	    override protected BaseObjectTypes getTrimType() { return BaseObjectTypes.WorkingCopy; }

	    TrimStringObject _author;
	    [ DataMember( Name="WorkingCopyAuthor" ) ]
	    [ApiMember( Name="WorkingCopyAuthor", DataType="string", IsRequired=false, Verb="GET" )]
	    public TrimStringObject Author
	    {
 		    get { _author = setPropertyValue<TrimStringObject>(_author, PropertyIds.WorkingCopyAuthor); return _author; }
 		    set { _author = value; }
	    }

	    /// <summary>
	    /// DateModified, like LockExpiryDate, is a TrimDateTime documented with DataType object.
	    /// </summary>
	    TrimDateTime _dateModified;
	    [ DataMember( Name="WorkingCopyDateModified" ) ]
	    [ApiMember( Name="WorkingCopyDateModified", DataType="object", IsRequired=false, Verb="GET" )]
	    public TrimDateTime DateModified
	    {
 		    get { _dateModified = setPropertyValue<TrimDateTime>(_dateModified, PropertyIds.WorkingCopyDateModified); return _dateModified; }
 		    set { _dateModified = value; }
	    }

	    TrimStringProperty _extension;
	    [ DataMember( Name="WorkingCopyExtension" ) ]
	    [ApiMember( Name="WorkingCopyExtension", DataType="string", IsRequired=false, Verb="GET" )]
	    public TrimStringProperty Extension
	    {
 		    get { _extension = setPropertyValue<TrimStringProperty>(_extension, PropertyIds.WorkingCopyExtension); return _extension; }
 		    set { _extension = value; }
	    }

	    TrimStringProperty _fullFileName;
	    [ DataMember( Name="WorkingCopyFullFileName" ) ]
	    [ApiMember( Name="WorkingCopyFullFileName", DataType="string", IsRequired=false, Verb="GET" )]
	    public TrimStringProperty FullFileName
	    {
 		    get { _fullFileName = setPropertyValue<TrimStringProperty>(_fullFileName, PropertyIds.WorkingCopyFullFileName); return _fullFileName; }
 		    set { _fullFileName = value; }
	    }

	    /// <summary>
	    /// LockExpiryDate and LockString below are the only members without Verb GET, so they are
	    /// the ones documented for writes as well as reads.
	    /// </summary>
	    TrimDateTime _lockExpiryDate;
	    [ DataMember( Name="WorkingCopyLockExpiryDate" ) ]
	    [ApiMember( Name="WorkingCopyLockExpiryDate", DataType="object", IsRequired=false )]
	    public TrimDateTime LockExpiryDate
	    {
 		    get { _lockExpiryDate = setPropertyValue<TrimDateTime>(_lockExpiryDate, PropertyIds.WorkingCopyLockExpiryDate); return _lockExpiryDate; }
 		    set { _lockExpiryDate = value; }
	    }

	    TrimStringProperty _lockString;
	    [ DataMember( Name="WorkingCopyLockString" ) ]
	    [ApiMember( Name="WorkingCopyLockString", DataType="string", IsRequired=false )]
	    public TrimStringProperty LockString
	    {
 		    get { _lockString = setPropertyValue<TrimStringProperty>(_lockString, PropertyIds.WorkingCopyLockString); return _lockString; }
 		    set { _lockString = value; }
	    }

	    /// <summary>
	    /// Record is a TrimStringObject and RecordUri a long, so the related record shows up twice
	    /// in the payload, under WorkingCopyRecord and WorkingCopyRecordUri; nothing here keeps the
	    /// two in step.
	    /// </summary>
	    TrimStringObject _record;
	    [ DataMember( Name="WorkingCopyRecord" ) ]
	    [ApiMember( Name="WorkingCopyRecord", DataType="string", IsRequired=false, Verb="GET" )]
	    public TrimStringObject Record
	    {
 		    get { _record = setPropertyValue<TrimStringObject>(_record, PropertyIds.WorkingCopyRecord); return _record; }
 		    set { _record = value; }
	    }

	    TrimProperty<long> _recordUri;
	    [ DataMember( Name="WorkingCopyRecordUri" ) ]
	    [ApiMember( Name="WorkingCopyRecordUri", DataType="integer", IsRequired=false, Verb="GET" )]
	    public TrimProperty<long> RecordUri
	    {
 		    get { _recordUri = setPropertyValue<TrimProperty<long>>(_recordUri, PropertyIds.WorkingCopyRecordUri); return _recordUri; }
 		    set { _recordUri = value; }
	    }

	    TrimProperty<int> _revision;
	    [ DataMember( Name="WorkingCopyRevision" ) ]
	    [ApiMember( Name="WorkingCopyRevision", DataType="integer", IsRequired=false, Verb="GET" )]
	    public TrimProperty<int> Revision
	    {
 		    get { _revision = setPropertyValue<TrimProperty<int>>(_revision, PropertyIds.WorkingCopyRevision); return _revision; }
 		    set { _revision = value; }
	    }

	    /// <summary>
	    /// Size is a long documented as integer, and the class attaches no unit to it.
	    /// </summary>
	    TrimProperty<long> _size;
	    [ DataMember( Name="WorkingCopySize" ) ]
	    [ApiMember( Name="WorkingCopySize", DataType="integer", IsRequired=false, Verb="GET" )]
	    public TrimProperty<long> Size
	    {
 		    get { _size = setPropertyValue<TrimProperty<long>>(_size, PropertyIds.WorkingCopySize); return _size; }
 		    set { _size = value; }
	    }

	    /// <summary>
	    /// Store and StoreId are separate members, an object reference and a plain string property,
	    /// both documented as string, each with its own key.
	    /// </summary>
	    TrimStringObject _store;
	    [ DataMember( Name="WorkingCopyStore" ) ]
	    [ApiMember( Name="WorkingCopyStore", DataType="string", IsRequired=false, Verb="GET" )]
	    public TrimStringObject Store
	    {
 		    get { _store = setPropertyValue<TrimStringObject>(_store, PropertyIds.WorkingCopyStore); return _store; }
 		    set { _store = value; }
	    }

	    TrimStringProperty _storeId;
	    [ DataMember( Name="WorkingCopyStoreId" ) ]
	    [ApiMember( Name="WorkingCopyStoreId", DataType="string", IsRequired=false, Verb="GET" )]
	    public TrimStringProperty StoreId
	    {
 		    get { _storeId = setPropertyValue<TrimStringProperty>(_storeId, PropertyIds.WorkingCopyStoreId); return _storeId; }
 		    set { _storeId = value; }
	    }

	    /// <summary>
	    /// Title is the one member marked IsRequired=true, yet like most others here it is
	    /// documented for GET only.
	    /// </summary>
	    TrimStringProperty _title;
	    [ DataMember( Name="WorkingCopyTitle" ) ]
	    [ApiMember( Name="WorkingCopyTitle", DataType="string", IsRequired=true, Verb="GET" )]
	    public TrimStringProperty Title
	    {
 		    get { _title = setPropertyValue<TrimStringProperty>(_title, PropertyIds.WorkingCopyTitle); return _title; }
 		    set { _title = value; }
	    }
    }
}
