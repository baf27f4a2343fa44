using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    #region ReportBitmapRef
    /// <summary>
    /// A reference to an ReportBitmap object in an IXVEVO TRIM data set. Contains editable
    /// values for: BitmapFileName, Name.
    /// <para>Contains read-only values for: DateModified, EStore, StoreId, Extension,
    /// and Size.  </para>
    /// </summary>
    [DataContract]
    public class ReportBitmapRef : TrimMainObjectRef
    {
        /// <summary>
        /// Reports this reference as a ReportBitmap, which, like Report, is a main object rather
        /// than a child.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.ReportBitmap;

        #region BitmapFileName property
        private TrimStringProperty _bitmapFileName;
        /// <summary>
        /// IXVEVO TRIM The bitmap file name on a user’s computer. This property can be left
        ///                             blank.
        /// </summary>
        [DataMember(Name = "ReportBitmapBitmapFileName")]
        [ApiMember(Name = "ReportBitmapBitmapFileName", DataType = "string", IsRequired = false)]
        public TrimStringProperty BitmapFileName
        {
            // BitmapFileName is optional and may be left blank, as its documentation states.
            get { _bitmapFileName = setPropertyValue(_bitmapFileName, PropertyIds.ReportBitmapBitmapFileName); return _bitmapFileName; }
            set { _bitmapFileName = value; }
        }
        #endregion

        #region DateModified property
        private TrimDateTime _dateModified;
        /// <summary>
        ///  IXVEVO TRIM  IXVEVO TRIM The date and time that this Report Bitmap location was last modified. 
        /// </summary>
        [DataMember(Name = "ReportBitmapDateModified")]
        [ApiMember(Name = "ReportBitmapDateModified", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateModified
        {
            // DateModified, EStore, Extension, Size and StoreId carry Verb GET and are read-only;
            // only BitmapFileName and Name are editable.
            get { _dateModified = setPropertyValue(_dateModified, PropertyIds.ReportBitmapDateModified); return _dateModified; }
            set { _dateModified = value; }
        }
        #endregion

        #region EStore property
        private TrimStringObject _eStore;
        /// <summary>
        ///  IXVEVO TRIM
        ///  IXVEVO TRIM Unique
        ///  numeric ID + Name of the IXVEVO TRIM Report Bitmap.
        /// </summary>
        [DataMember(Name = "ReportBitmapEStore")]
        [ApiMember(Name = "ReportBitmapEStore", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject EStore
        {
            // EStore combines a numeric id and a name, so it uses TrimStringObject.
            get { _eStore = setPropertyValue(_eStore, PropertyIds.ReportBitmapEStore); return _eStore; }
            set { _eStore = value; }
        }
        #endregion

        #region Extension property
        private TrimStringProperty _extension;
        /// <summary>
        /// IXVEVO TRIM The file extension of the bitmap. 
        /// <para>
        /// It defaults to the
        ///                             file extension that is registered in the Windows Registry for the application
        ///                             that is associated with the document (if present).
        ///                             </para>
        /// </summary>
        [DataMember(Name = "ReportBitmapExtension")]
        [ApiMember(Name = "ReportBitmapExtension", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Extension
        {
            get { _extension = setPropertyValue(_extension, PropertyIds.ReportBitmapExtension); return _extension; }
            set { _extension = value; }
        }
        #endregion

        #region Name property
        private TrimStringProperty _name;
        /// <summary>
        /// IXVEVO TRIM The name of the Report Bitmap. 
        /// </summary>
        [DataMember(Name = "ReportBitmapName")]
        [ApiMember(Name = "ReportBitmapName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name
        {
            // Name is the only required member of this type.
            get { _name = setPropertyValue(_name, PropertyIds.ReportBitmapName); return _name; }
            set { _name = value; }
        }
        #endregion

        #region Size property
        private TrimProperty<long> _size;
        /// <summary>
        /// IXVEVO TRIM The size of the bitmap in bytes. 
        /// </summary>
        [DataMember(Name = "ReportBitmapSize")]
        [ApiMember(Name = "ReportBitmapSize", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> Size
        {
            // Size uses long so that bitmaps above the int range still fit.
            get { _size = setPropertyValue(_size, PropertyIds.ReportBitmapSize); return _size; }
            set { _size = value; }
        }
        #endregion

        #region StoreId property
        private TrimStringProperty _storeId;
        /// <summary>
        /// IXVEVO TRIM A unique identifier for a Report Bitmap in an external document store.
        ///  
        /// </summary>
        [DataMember(Name = "ReportBitmapStoreId")]
        [ApiMember(Name = "ReportBitmapStoreId", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty StoreId
        {
            get { _storeId = setPropertyValue(_storeId, PropertyIds.ReportBitmapStoreId); return _storeId; }
            set { _storeId = value; }
        }
        #endregion
    }
    #endregion
}
