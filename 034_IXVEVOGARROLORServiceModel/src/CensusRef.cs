/*
 * Defines a data-contract reference type for a census, tagged as BaseObjectTypes.Census through
 * its getTrimType override. Each property keeps a private backing field. The getter passes that
 * field and a PropertyIds key to the inherited setPropertyValue, stores the result back and
 * returns it, while the setter only assigns. Each key matches the serialized name, so EndDate, for
 * example, uses PropertyIds.CensusEndDate and serializes as CensusEndDate. The ApiMember
 * attributes mark CensusLocation, Name and StartDate as required and document the end date, the
 * progress flag and the three record counts for GET only.
 */
namespace IXVEVO.GARROLOR.ServiceModel
{
    using System.Runtime.Serialization;
    using ServiceStack;

    [DataContract]
    public class CensusRef : TrimMainObjectRef
    {
        /// <summary>
        /// Reports the census object type to the hook TrimMainObjectRef declares.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.Census;
        }


        /// <summary>
        /// Census object
        /// </summary>
        TrimStringObject _censusLocation;
        /// <summary>
        /// Get or Set CensusCensusLocation
        /// </summary>
        [ApiMember(Name = "CensusCensusLocation", DataType = "string", IsRequired = true)]
        [DataMember(Name = "CensusCensusLocation")]
        public TrimStringObject CensusLocation
        {
            get
            {
                // Required in metadata and documented as a string, although the value is held as a
                // TrimStringObject. The required flag is not checked here.
                _censusLocation = setPropertyValue<TrimStringObject>(_censusLocation, PropertyIds.CensusCensusLocation);
                return _censusLocation;
            }
            set
            {
                _censusLocation = value;
            }
        }
        /// <summary>
        /// Census object
        /// </summary>
        TrimDateTime _endDate;
        /// <summary>
        /// Get or Set CensusEndDate
        /// </summary>
        [ApiMember(Name = "CensusEndDate", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "CensusEndDate")]
        public TrimDateTime EndDate
        {
            get
            {
                // Marked Verb = "GET", so metadata lists it only for that verb. The setter still
                // accepts any value.
                _endDate = setPropertyValue<TrimDateTime>(_endDate, PropertyIds.CensusEndDate);
                return _endDate;
            }
            set
            {
                _endDate = value;
            }
        }
        /// <summary>
        /// Census object
        /// </summary>
        TrimProperty<bool> _inProgress;
        /// <summary>
        /// Get or Set CensusInProgress
        /// </summary>
        [ApiMember(Name = "CensusInProgress", DataType = "boolean", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "CensusInProgress")]
        public TrimProperty<bool> InProgress
        {
            get
            {
                // A boolean wrapped in TrimProperty and documented for GET only, like the record
                // counts below.
                _inProgress = setPropertyValue<TrimProperty<bool>>(_inProgress, PropertyIds.CensusInProgress);
                return _inProgress;
            }
            set
            {
                _inProgress = value;
            }
        }
        /// <summary>
        /// Census object
        /// </summary>
        TrimStringProperty _name;
        /// <summary>
        /// Get or Set CensusName
        /// </summary>
        [ApiMember(Name = "CensusName", DataType = "string", IsRequired = true)]
        [DataMember(Name = "CensusName")]
        public TrimStringProperty Name
        {
            get
            {
                // Required in metadata only, since the getter and setter store and return whatever
                // they are given, null included.
                _name = setPropertyValue<TrimStringProperty>(_name, PropertyIds.CensusName);
                return _name;
            }
            set
            {
                _name = value;
            }
        }
        /// <summary>
        /// Census object
        /// </summary>
        TrimProperty<long> _recordsEnd;
        /// <summary>
        /// Get or Set CensusRecordsEnd
        /// </summary>
        [ApiMember(Name = "CensusRecordsEnd", DataType = "integer", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "CensusRecordsEnd")]
        public TrimProperty<long> RecordsEnd
        {
            get
            {
                // Held as TrimProperty<long> but documented as an integer. The 64-bit type carries
                // counts beyond the int range.
                _recordsEnd = setPropertyValue<TrimProperty<long>>(_recordsEnd, PropertyIds.CensusRecordsEnd);
                return _recordsEnd;
            }
            set
            {
                _recordsEnd = value;
            }
        }
        /// <summary>
        /// Census object
        /// </summary>
        TrimProperty<long> _recordsMissing;
        /// <summary>
        /// Get or Set CensusRecordsMissing
        /// </summary>
        [ApiMember(Name = "CensusRecordsMissing", DataType = "integer", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "CensusRecordsMissing")]
        public TrimProperty<long> RecordsMissing
        {
            get
            {
                // Stored on its own: nothing in this class derives it from RecordsStart and
                // RecordsEnd or checks it against them.
                _recordsMissing = setPropertyValue<TrimProperty<long>>(_recordsMissing, PropertyIds.CensusRecordsMissing);
                return _recordsMissing;
            }
            set
            {
                _recordsMissing = value;
            }
        }
        /// <summary>
        /// Census object
        /// </summary>
        TrimProperty<long> _recordsStart;
        /// <summary>
        /// Get or Set CensusRecordsStart
        /// </summary>
        [ApiMember(Name = "CensusRecordsStart", DataType = "integer", IsRequired = false, Verb = "GET")]
        [DataMember(Name = "CensusRecordsStart")]
        public TrimProperty<long> RecordsStart
        {
            get
            {
                // Like RecordsEnd and RecordsMissing, this count is documented for GET only.
                _recordsStart = setPropertyValue<TrimProperty<long>>(_recordsStart, PropertyIds.CensusRecordsStart);
                return _recordsStart;
            }
            set
            {
                _recordsStart = value;
            }
        }
        /// <summary>
        /// Census object
        /// </summary>
        TrimDateTime _startDate;
        /// <summary>
        /// Get or Set CensusStartDate
        /// </summary>
        [ApiMember(Name = "CensusStartDate", DataType = "object", IsRequired = true)]
        [DataMember(Name = "CensusStartDate")]
        public TrimDateTime StartDate
        {
            get
            {
                // StartDate is required and documented for every verb, while EndDate is GET-only.
                // The class does not check that the start comes before the end.
                _startDate = setPropertyValue<TrimDateTime>(_startDate, PropertyIds.CensusStartDate);
                return _startDate;
            }
            set
            {
                _startDate = value;
            }
        }
    }
}
