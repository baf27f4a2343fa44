using System;
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary class="classref">
    /// External Icon Reference object, which is the standard starting point for all queries for information stored in the External Icon object.
    /// </summary>
    [DataContract]
    public class ExternalIconRef : TrimMainObjectRef
    {
        #region Members

        // Properties
        TrimDateTime _dateModified;
        /// <summary>
        /// Each backing field starts null and is filled by its getter through setPropertyValue with
        /// the matching ExternalIcon property id.
        /// </summary>
        TrimProperty<Int64> _documentSize;
        TrimStringProperty _extension;
        TrimStringProperty _fileName;
        /// <summary>
        /// Hash is held as a 64-bit integer and documented as an integer, not as a hex or base64
        /// string.
        /// </summary>
        TrimProperty<Int64> _hash;
        TrimStringProperty _name;
        TrimStringProperty _source;
        TrimStringObject _store;
        TrimStringProperty _storeID;


        #endregion Members

        /// <summary>
        /// Trim type of the object we are a reference to.
        /// </summary>
        /// <returns></returns>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.ExternalIcon; }

        #region Properties

        /// <summary>
        /// The date the external icon record was last modified 
        /// </summary>
        [DataMember(Name = "ExternalIconDateModified")]
        [ApiMember(Name = "ExternalIconDateModified", DataType = "object", IsRequired = false, Verb="GET")]
        public TrimDateTime DateModified { 
            // Getters write the result of setPropertyValue back to the field, so the first read
            // can replace a null field, and any later read may too.
            get { _dateModified = setPropertyValue(_dateModified, PropertyIds.ExternalIconDateModified); return _dateModified; }
            set { _dateModified = value;}
        }

        /// <summary>
        /// The number of bytes in the external icon file 
        /// </summary>
        [DataMember(Name = "ExternalIconDocumentSize")]
        [ApiMember(Name = "ExternalIconDocumentSize", DataType = "integer", IsRequired = false, Verb="GET")]
        public TrimProperty<Int64> DocumentSize { 
            // DocumentSize is a byte count, unlike the megabyte sizes on ElectronicStoreRef.
            get { _documentSize = setPropertyValue(_documentSize, PropertyIds.ExternalIconDocumentSize); return _documentSize; }
            set { _documentSize = value;}
        }

        /// <summary>
        /// The electronic document's file format extension. For example DOC 
        /// </summary>
        [DataMember(Name = "ExternalIconExtension")]
        [ApiMember(Name = "ExternalIconExtension", DataType = "string", IsRequired = false, Verb="GET")]
        public TrimStringProperty Extension { 
            get { _extension = setPropertyValue(_extension, PropertyIds.ExternalIconExtension); return _extension; }
            set { _extension = value;}
        }

        /// <summary>
        /// name of the document 
        /// </summary>
        [DataMember(Name = "ExternalIconFileName")]
        [ApiMember(Name = "ExternalIconFileName", DataType = "string", IsRequired = false)]
        public TrimStringProperty FileName { 
            // FileName, Name and Source are documented for all verbs. The remaining properties are
            // documented as GET only.
            get { _fileName = setPropertyValue(_fileName, PropertyIds.ExternalIconFileName); return _fileName; }
            set { _fileName = value;}
        }

        /// <summary>
        /// Checksum on the electronic document 
        /// </summary>
        [DataMember(Name = "ExternalIconHash")]
        [ApiMember(Name = "ExternalIconHash", DataType = "integer", IsRequired = false, Verb="GET")]
        public TrimProperty<Int64> Hash { 
            get { _hash = setPropertyValue(_hash, PropertyIds.ExternalIconHash); return _hash; }
            set { _hash = value;}
        }

        /// <summary>
        /// Name of the icon corresponding to a file format, for example .scap or .doc 
        /// </summary>
        [DataMember(Name = "ExternalIconName")]
        [ApiMember(Name = "ExternalIconName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name { 
            // Name is the only required member here, so a create request without ExternalIconName
            // does not match the documented contract.
            get { _name = setPropertyValue(_name, PropertyIds.ExternalIconName); return _name; }
            set { _name = value;}
        }

        /// <summary>
        /// Conversion information for the source format of the electronic document 
        /// </summary>
        [DataMember(Name = "ExternalIconSource")]
        [ApiMember(Name = "ExternalIconSource", DataType = "string", IsRequired = false)]
        public TrimStringProperty Source { 
            get { _source = setPropertyValue(_source, PropertyIds.ExternalIconSource); return _source; }
            set { _source = value;}
        }

        /// <summary>
        /// The electronic store containing the document. 
        /// </summary>
        [DataMember(Name = "ExternalIconStore")]
        [ApiMember(Name = "ExternalIconStore", DataType = "string", IsRequired = false, Verb="GET")]
        public TrimStringObject Store { 
            // Store is a TrimStringObject referring to the electronic store that holds the file.
            // It is serialized as a string under ExternalIconStore.
            get { _store = setPropertyValue(_store, PropertyIds.ExternalIconStore); return _store; }
            set { _store = value;}
        }

        /// <summary>
        /// The file name of the document on the web server, for a document at a web address ending in example.docx the Store ID would be example.docx. 
        /// </summary>
        [DataMember(Name = "ExternalIconStoreID")]
        [ApiMember(Name = "ExternalIconStoreID", DataType = "string", IsRequired = false, Verb="GET")]
        public TrimStringProperty StoreID { 
            // StoreID is the file name part of the document's web address. For example, an address
            // ending in example.docx gives a StoreID of example.docx.
            get { _storeID = setPropertyValue(_storeID, PropertyIds.ExternalIconStoreID); return _storeID; }
            set { _storeID = value;}
        }


        #endregion Properties

        /// <summary>
        /// A public parameterless constructor is required by the serializer. It sets nothing, so
        /// every property is loaded on first read.
        /// </summary>
        public ExternalIconRef()
        {
        }

    }

}
