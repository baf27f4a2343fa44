/*
 * Defines the POST /BulkLoader request, whose typed response is BulkLoaderResponse. Because the
 * class implements IRequiresRequestStream, ServiceStack injects the raw request body into
 * RequestStream instead of deserializing the body into this object. The other properties hold the
 * import payload lists and option flags declared in the data contract. The ApiMember and
 * ApiAllowableValues attributes only describe each option in the service metadata. The class holds
 * nothing but auto-properties, so no dependency between the flags is applied or checked here.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.Web;
using System.IO;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// The route binds only the POST verb. IReturn&lt;BulkLoaderResponse&gt; lets typed
    /// ServiceStack clients infer the response type when they send this request.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "CA2000:Dispose objects before losing scope", Justification = "<Pending>")]
    [DataContract]
    [Route("/BulkLoader", "POST")]
    public class BulkLoader : IReturn<BulkLoaderResponse>, IRequiresRequestStream
    {
        /// <summary>
        /// Not a DataMember, so it stays out of the serialized contract; the framework sets it to
        /// the incoming body stream.
        /// </summary>
        public Stream RequestStream { get; set; }

        #region Public Properties


        /// <summary>
        /// Records and locations travel in two separate lists; both are reference-typed and
        /// optional, so either can be null or empty.
        /// </summary>
        [DataMember]
        [ApiMember(Name = nameof(RecordsToImport), ParameterType = "path", DataType = "object", IsRequired = false, Verb = "POST", Description = "A list of records to import.")]
        public List<Record> RecordsToImport { get; set; }

        /// <summary>
        /// Read together with AutoCommitLocations when records in RecordsToImport refer to these
        /// locations as assignee, home or owner. Per that flag's description, those references need
        /// the location to exist already.
        /// </summary>
        [DataMember]
        [ApiMember(Name = nameof(LocationsToImport), ParameterType = "path", DataType = "object", IsRequired = false, Verb = "POST", Description = "A list of locations to import.")]
        public List<Location> LocationsToImport { get; set; }

        /// <summary>
        /// IsRequired here only marks the option as required in the API metadata; nothing in this
        /// class checks that Origin was supplied.
        /// </summary>
        [ApiMember(Name = nameof(Origin), ParameterType = "path", DataType = "integer", IsRequired = true, Verb = "POST", Description = "The origin of the records and locations being imported.")]
        [DataMember]
        public Origin Origin { get; set; }

        /// <summary>
        /// This flag and RelaxRulesForConversion are independent booleans, so a caller may set
        /// either one, both, or neither.
        /// </summary>
        [ApiMember(Name = nameof(RelaxBusinessRulesForPerformance), ParameterType = "path", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "Specify that you wish to turn off certain intrinsic Content Manager behaviour to spped up performance (eg this will turn off some duplicate checking).")]
        [DataMember]
        public bool RelaxBusinessRulesForPerformance { get; set; }

        [ApiMember(Name = nameof(RelaxRulesForConversion), ParameterType = "path", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "Turn off business rules that can be a problem when running imports as part of data conversion")]
        [DataMember]
        public bool RelaxRulesForConversion { get; set; }
        
        /// <summary>
        /// This flag alone selects between the bulk loader numbering and the record type's own
        /// numbering.
        /// </summary>
        [ApiMember(Name = nameof(UseBulkLoaderRecordNumbering), ParameterType = "path", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "Sets a boolean value indicating whether records should use the special BULK loader numbering system, or whether to use the numbering provided with the record type. It should be noted that the Record Type numbering options involves a round trip to the workgroup server and so will not result in the best performance. Default value is true.")]
        [DataMember]
        public bool UseBulkLoaderRecordNumbering { get; set; }


        [ApiMember(Name = nameof(NameOfActualSourceData), ParameterType = "path", DataType = "string", IsRequired = false, Verb = "POST", Description = "Name of the actual source object being used.")]
        [DataMember]
        public string NameOfActualSourceData { get; set; }

        /// <summary>
        /// ApiAllowableValues publishes the BulkLoaderCopyMode member names in the metadata, so
        /// clients can see which names this enum-typed option accepts.
        /// </summary>
        [ApiMember(Name = nameof(CopyStyle), ParameterType = "path", DataType = "string", IsRequired = false, Verb = "POST", Description = "The BulkCopyStyle parameter allows you to increase the performance of document transfers to the Content Manager document store. See the Bulk Loader programming guide for more information.")]
        [ApiAllowableValues(nameof(CopyStyle), typeof(BulkLoaderCopyMode))]
        [DataMember]
        public BulkLoaderCopyMode CopyStyle { get; set; }

        /// <summary>
        /// This is the master switch for contact creation; CreateContactsOnlyForExistingLocations
        /// only narrows which recipients produce contacts.
        /// </summary>
        [ApiMember(Name = nameof(CreateContactsFromEmailRecipients), ParameterType = "path", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "Sets a boolean value indicating whether contacts should be created from email recipients.")]
        [DataMember]
        public bool CreateContactsFromEmailRecipients { get; set; }

        /// <summary>
        /// Has an effect only alongside CreateContactsFromEmailRecipients. Example: with both set
        /// to true, a recipient whose address matches no existing location yields no contact.
        /// </summary>
        [ApiMember(Name = nameof(CreateContactsOnlyForExistingLocations), ParameterType = "path", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "Sets a boolean value indicating when creating contacts from email recipients, limit contacts to only locations that already exist in the dataset. This prevents creating new 'unknown' locations from email addresses that haven't already been registered for a location.")]
        [DataMember]
        public bool CreateContactsOnlyForExistingLocations { get; set; }


        /// <summary>
        /// Content indexing is controlled separately from the two word-indexing flags that follow.
        /// </summary>
        [ApiMember(Name = nameof(CreateContentIndexEvents), ParameterType = "path", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "Sets a boolean value indicating whether the bulk loader should notify the event processor to index the content related to a batch of records. You can create this event notification later using the TRIM User interface if you wish to defer the indexing work.")]
        [DataMember]
        public bool CreateContentIndexEvents { get; set; }


        /// <summary>
        /// Of the four combinations with DoWordIndexing, this flag matters only when DoWordIndexing
        /// is true: true queues events for the event processor, false indexes during processing.
        /// </summary>
        [ApiMember(Name = nameof(CreateWordIndexEvents), ParameterType = "path", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "Sets a boolean value indicating how the bulk loader should do word indexing. The records can be indexed by generating an event for the event processor, or directly indexed as part of the bulk loader processAccumluatedData command. If the DoWordIndexing property is set to false, then this property will have no effect.")]
        [DataMember]
        public bool CreateWordIndexEvents { get; set; }


        /// <summary>
        /// Gates CreateWordIndexEvents; when this is false, word indexing is skipped whatever that
        /// flag holds.
        /// </summary>
        [ApiMember(Name = nameof(DoWordIndexing), ParameterType = "path", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "Sets a boolean value indicating whether the bulk loader should perform word indexing for imported records. If word indexing is suppressed, then the records will need to be indexed manually later. This can be done using the Content Manager User interface and selecting the appropriate option for the origin history.")]
        [DataMember]
        public bool DoWordIndexing { get; set; }

        /// <summary>
        /// Controls metadata extraction from attached content, separately from the indexing flags
        /// above.
        /// </summary>
        [ApiMember(Name = nameof(ExtractMetadataFromContent), ParameterType = "path", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "Sets a boolean value indicating whether content should be examined for metadata when attaching a document to a new record. Basic metadata is obtained from the document title and creations date, however you can get further information such as document properties for openXML docs or EXIF data from JPG files if you enable this option.")]
        [DataMember]
        public bool ExtractMetadataFromContent { get; set; }

        /// <summary>
        /// This flag and SQLServerTableLock are options for the SQL Server BULK INSERT command,
        /// according to their descriptions.
        /// </summary>
        [ApiMember(Name = nameof(SQLCheckConstraints), ParameterType = "path", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "Sets a boolean value indicating whether to enable the CHECK CONSTRAINTS directive during BULK INSERT operations. There is a performance hit when enabling this setting, but it does ensure that table constraints are honoured. The default setting of false can mean that certain unique indexes on tables are not enforced and therefore will need to be fixed manually. Refer to the SQL Server documentation for BULK INSERT for further information.")]
        [DataMember]
        public bool SQLCheckConstraints { get; set; }


        /// <summary>
        /// Sits with SQLCheckConstraints as a second BULK INSERT option; the two can be set
        /// independently.
        /// </summary>
        [ApiMember(Name = nameof(SQLServerTableLock), ParameterType = "path", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "Sets a boolean value indicating whether to use the TABLOCK command line parameter for the SQL server BULK INSERT command. TABLOCK can improve performance however may cause other user updates to slow down. Refer to the SQL Server documentation for BULK INSERT for further information.")]
        [DataMember]
        public bool SQLServerTableLock { get; set; }


        /// <summary>
        /// Decides where the intermediate data files are processed: streamed up to the workgroup
        /// server, or processed directly by the database server.
        /// </summary>
        [ApiMember(Name = nameof(StreamDataToWorkgroup), ParameterType = "path", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "Sets a boolean value indicating whether the intermediate data files need to be streamed up to the workgroup server, or whether the database server is capable of processing them directly.")]
        [DataMember]
        public bool StreamDataToWorkgroup { get; set; }


        /// <summary>
        /// Per its description, this applies to loads done with the Oracle SQLLDR utility, unlike
        /// the two SQL Server flags above.
        /// </summary>
        [ApiMember(Name = nameof(UseOracleDirectPathLoad), ParameterType = "path", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "Sets a boolean value indicating whether to use the Oracle Direct Path Load feature when loading data using the Oracle SQLLDR utility. TYpically you would use this if the load is being run while TRIM users are not actively using the system and there is no other concurrent record update activity happening.")]
        [DataMember]
        public bool UseOracleDirectPathLoad { get; set; }
        

        /// <summary>
        /// Switches location handling from batched to immediate saving, which changes whether
        /// searches during the import can find newly submitted locations.
        /// </summary>
        [ApiMember(Name = nameof(AutoCommitLocations), ParameterType = "path", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "Sets a boolean value indicating whether Locations should be processed immediately. When using the bulkloader for creating locations, it is often difficult to use these locations because the bulkloader approach means the location details are not available for verification purposes until after the batch commit step, which is a call to the ProcessAccumulatedData() method. In particular, using imported locations as: Record Assignee, Record Home or Record Owner, require a location that exists in the database. For a value of true, Locations will be saved to the database as soon as they are encountered, i.e. during the SubmitLocation() method. Searching for the Location will return a result, thus avoiding a duplicate Location from being created. This turns bulkloading off for Locations and the Location is processed in the same way as it would be using the standard Content Manager SDK methods to create a Location. If set to false (default), Locations will be saved to the database when the batch is processed, i.e. after a call to ProcessAccumulatedData(). Searching for the Location prior to this will not yield a successful result.")]
        [DataMember]
        public bool AutoCommitLocations { get; set; }
        
        /// <summary>
        /// When true, the caller gets a response before the import finishes and must poll with the
        /// returned history uri to learn when it completes.
        /// </summary>
        [ApiMember(Name = nameof(ProcessInBackground), ParameterType = "path", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "True to return a response immediately and run the import on a background thread.  The history uri is returned in the response so the ServiceAPI may be polled periodically to check when the import has finished.")]
        [DataMember]
        public bool ProcessInBackground { get; set; }

        /// <summary>
        /// An array of PropertyIds values used as a parsing hint; it is optional, so it may be null
        /// or empty.
        /// </summary>
        [ApiMember(Name = nameof(PropertyIds), ParameterType = "path", DataType = "string", IsRequired = false, Verb = "POST", Description = "If all Records use the same (or similar) set of properties then specify the properties to import here to speed parsing of Record objects.")]
        [DataMember]
        public PropertyIds[] PropertyIds { get; set; }

        /// <summary>
        /// A plain path string taken as given; the service metadata describes it as the location of
        /// the .DAT files.
        /// </summary>
        [ApiMember(Name = nameof(WorkingFolder), ParameterType = "path", DataType = "string", IsRequired = false, Verb = "POST", Description = "An alternate working directory into which the .DAT BULK INSERT files will be created and then subsequently read by the SQL server instance, so the path specified must be accessible to the SQL host machine.")]
        [DataMember]
        public string WorkingFolder { get; set; }
        #endregion

    }
}
