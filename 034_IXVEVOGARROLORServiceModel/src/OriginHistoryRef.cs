/*
 * A data-contract reference describing one run of an origin: when it ran, its name, the origin and
 * location used, and counts of locations and records created, updated or in error. All eight
 * properties share one accessor shape. Each getter hands the current backing value and its
 * PropertyIds entry to the inherited setPropertyValue, stores the result back in the field and
 * returns it. Each setter only assigns the field. Every ApiMember here is marked Verb = "GET", so
 * the API metadata lists these values for GET only.
 */
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    public class OriginHistoryRef : TrimMainObjectRef
    {
        /// <summary>
        /// Ties this class to BaseObjectTypes.OriginHistory for the inherited TrimMainObjectRef
        /// code.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.OriginHistory;
        }


        /// <summary>
        /// The run date is a TrimDateTime wrapper, so its ApiMember declares DataType "object"
        /// rather than a plain string.
        /// </summary>
        TrimDateTime _dateRun;
        /// <summary>
        /// Gets or sets the Date Run property.
        /// </summary>
        [DataMember(Name = "OriginHistoryDateRun")]
        [ApiMember(Name = "OriginHistoryDateRun", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime DateRun {get{ _dateRun = setPropertyValue(_dateRun, PropertyIds.OriginHistoryDateRun); return _dateRun;}set {_dateRun = value;}}



        /// <summary>
        /// The counts use TrimProperty&lt;long&gt; but are described to the API as "integer". The
        /// same holds for the other four counts below.
        /// </summary>
        TrimProperty<long> _locationsCreated;
        /// <summary>
        /// Gets or sets the Locations Created property.
        /// </summary>
        [DataMember(Name = "OriginHistoryLocationsCreated")]
        [ApiMember(Name = "OriginHistoryLocationsCreated", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> LocationsCreated {get{ _locationsCreated = setPropertyValue(_locationsCreated, PropertyIds.OriginHistoryLocationsCreated); return _locationsCreated;}set {_locationsCreated = value;}}



        /// <summary>
        /// This field follows the same pattern: each read goes through setPropertyValue with
        /// PropertyIds.OriginHistoryLocationsInError.
        /// </summary>
        TrimProperty<long> _locationsInError;
        /// <summary>
        /// Gets or sets the LocationsInError property.
        /// </summary>
        [DataMember(Name = "OriginHistoryLocationsInError")]
        [ApiMember(Name = "OriginHistoryLocationsInError", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> LocationsInError {get{ _locationsInError = setPropertyValue(_locationsInError, PropertyIds.OriginHistoryLocationsInError); return _locationsInError;}set {_locationsInError = value;}}



        /// <summary>
        /// The serialized key is "OriginHistoryName", not "Name". Clients must use the prefixed
        /// DataMember name.
        /// </summary>
        TrimStringProperty _name;
        /// <summary>
        /// Gets or sets the Name property.
        /// </summary>
        [DataMember(Name = "OriginHistoryName")]
        [ApiMember(Name = "OriginHistoryName", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Name {get{ _name = setPropertyValue(_name, PropertyIds.OriginHistoryName); return _name;}set {_name = value;}}



        /// <summary>
        /// The origin is a TrimStringObject but is documented to the API as a string.
        /// </summary>
        TrimStringObject _origin;
        /// <summary>
        /// Gets or sets the Origin property.
        /// </summary>
        [DataMember(Name = "OriginHistoryOrigin")]
        [ApiMember(Name = "OriginHistoryOrigin", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringObject Origin {get{ _origin = setPropertyValue(_origin, PropertyIds.OriginHistoryOrigin); return _origin;}set {_origin = value;}}



        /// <summary>
        /// The location actually used for the run is kept separately from the Origin reference
        /// above.
        /// </summary>
        TrimStringProperty _originLocationUsed;
        /// <summary>
        /// Gets or sets the Origin Location Used property.
        /// </summary>
        [DataMember(Name = "OriginHistoryOriginLocationUsed")]
        [ApiMember(Name = "OriginHistoryOriginLocationUsed", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty OriginLocationUsed {get{ _originLocationUsed = setPropertyValue(_originLocationUsed, PropertyIds.OriginHistoryOriginLocationUsed); return _originLocationUsed;}set {_originLocationUsed = value;}}



        /// <summary>
        /// Because DataContract serialization only includes members marked DataMember, this backing
        /// field is not serialized itself. Only the property is, and serializing it calls the
        /// getter and therefore setPropertyValue.
        /// </summary>
        TrimProperty<long> _recordsCreated;
        /// <summary>
        /// Gets or sets the Records Created property.
        /// </summary>
        [DataMember(Name = "OriginHistoryRecordsCreated")]
        [ApiMember(Name = "OriginHistoryRecordsCreated", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> RecordsCreated {get{ _recordsCreated = setPropertyValue(_recordsCreated, PropertyIds.OriginHistoryRecordsCreated); return _recordsCreated;}set {_recordsCreated = value;}}



        /// <summary>
        /// The value is read through setPropertyValue with PropertyIds.OriginHistoryRecordsInError.
        /// </summary>
        TrimProperty<long> _recordsInError;
        /// <summary>
        /// Gets or sets the Records In Error property.
        /// </summary>
        [DataMember(Name = "OriginHistoryRecordsInError")]
        [ApiMember(Name = "OriginHistoryRecordsInError", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> RecordsInError {get{ _recordsInError = setPropertyValue(_recordsInError, PropertyIds.OriginHistoryRecordsInError); return _recordsInError;}set {_recordsInError = value;}}



        /// <summary>
        /// This is the last count; like the others it is exposed for GET only.
        /// </summary>
        TrimProperty<long> _recordsUpdated;
        /// <summary>
        /// Gets or sets the Records Updated property.
        /// </summary>
        [DataMember(Name = "OriginHistoryRecordsUpdated")]
        [ApiMember(Name = "OriginHistoryRecordsUpdated", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> RecordsUpdated {get{ _recordsUpdated = setPropertyValue(_recordsUpdated, PropertyIds.OriginHistoryRecordsUpdated); return _recordsUpdated;}set {_recordsUpdated = value;}}

	}
}
