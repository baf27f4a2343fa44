/*
 * Defines the request body for updating a census object: a POST to /Census carrying this class is
 * answered with a CensusCollectionResponse. Data properties follow the same pattern as
 * ArchiveEvent. Each getter routes its backing field through setPropertyValue with a PropertyIds
 * key and keeps the result, and each setter just stores the value. A single action property,
 * Complete, shares the body with them.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [Api("Update a Census object.", BodyParameter = 0)]
    [Route("/Census", Verbs = "POST")]
    [DataContract]
    public class Census : TrimMainObject, IReturn<CensusCollectionResponse>
    {
        /// <summary>
        /// Backing fields, one per data property. Each is reassigned by its getter on every read.
        /// </summary>
        private LocationRef _censusLocation;
        private TrimDateTime _endDate;
        private TrimProperty<bool> _inProgress;
        private TrimStringProperty _name;
        private TrimProperty<long> _recordsEnd;
        private TrimProperty<long> _recordsMissing;
        private TrimProperty<long> _recordsStart;
        private TrimDateTime _startDate;

        /// <summary>
        /// Complete is an auto-property with no backing field. It is serialized under its own name
        /// and never passes through setPropertyValue.
        /// </summary>
        [DataMember]
        [MainObjectActionProperty]
        [MainActionRoute]
        [ApiMember(Name = "Complete", DataType = "object", IsRequired = false, Verb = "POST", Description = "Sets the census to completed status. The completion date is set to the nominated date.")]
        public Complete Complete { get; set; }
        
        /// <summary>
        /// Reports the census object type to TrimMainObject so that its shared logic knows what it
        /// is working on.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.Census;
        }
        
        /// <summary>
        /// CensusLocation, Name and StartDate are the three members documented as required.
        /// EndDate, InProgress and the three record counters are documented for GET only.
        /// </summary>
        [DataMember(Name = "CensusCensusLocation")]
        [ApiMember(Name = "CensusCensusLocation", DataType = "object", IsRequired = true)]
        public LocationRef CensusLocation
        {
            get { _censusLocation = setPropertyValue(_censusLocation, PropertyIds.CensusCensusLocation); return _censusLocation; }
            set { _censusLocation = value; }
        }
        
        [DataMember(Name = "CensusEndDate")]
        [ApiMember(Name = "CensusEndDate", DataType = "object", IsRequired = false, Verb = "GET")]
        public TrimDateTime EndDate
        {
            // The getter overwrites _endDate with the result of setPropertyValue keyed by
            // PropertyIds.CensusEndDate before returning it. A value set and then read may
            // therefore come back as whatever that call returns.
            get { _endDate = setPropertyValue(_endDate, PropertyIds.CensusEndDate); return _endDate; }
            set { _endDate = value; }
        }
        
        [DataMember(Name = "CensusInProgress")]
        [ApiMember(Name = "CensusInProgress", DataType = "boolean", IsRequired = false, Verb = "GET")]
        public TrimProperty<bool> InProgress
        {
            get { _inProgress = setPropertyValue(_inProgress, PropertyIds.CensusInProgress); return _inProgress; }
            set { _inProgress = value; }
        }
        
        [DataMember(Name = "CensusName")]
        [ApiMember(Name = "CensusName", DataType = "string", IsRequired = true)]
        public TrimStringProperty Name
        {
            get { _name = setPropertyValue(_name, PropertyIds.CensusName); return _name; }
            set { _name = value; }
        }
        
        /// <summary>
        /// The three record counters use TrimProperty&lt;long&gt; and are documented with DataType
        /// "integer".
        /// </summary>
        [DataMember(Name = "CensusRecordsEnd")]
        [ApiMember(Name = "CensusRecordsEnd", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> RecordsEnd
        {
            get { _recordsEnd = setPropertyValue(_recordsEnd, PropertyIds.CensusRecordsEnd); return _recordsEnd; }
            set { _recordsEnd = value; }
        }
        
        [DataMember(Name = "CensusRecordsMissing")]
        [ApiMember(Name = "CensusRecordsMissing", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> RecordsMissing
        {
            get { _recordsMissing = setPropertyValue(_recordsMissing, PropertyIds.CensusRecordsMissing); return _recordsMissing; }
            set { _recordsMissing = value; }
        }
        
        [DataMember(Name = "CensusRecordsStart")]
        [ApiMember(Name = "CensusRecordsStart", DataType = "integer", IsRequired = false, Verb = "GET")]
        public TrimProperty<long> RecordsStart
        {
            get { _recordsStart = setPropertyValue(_recordsStart, PropertyIds.CensusRecordsStart); return _recordsStart; }
            set { _recordsStart = value; }
        }
        
        [DataMember(Name = "CensusStartDate")]
        [ApiMember(Name = "CensusStartDate", DataType = "object", IsRequired = true)]
        public TrimDateTime StartDate
        {
            // As elsewhere, the setter bypasses setPropertyValue. Only a later read passes the
            // stored date through it under the CensusStartDate key.
            get { _startDate = setPropertyValue(_startDate, PropertyIds.CensusStartDate); return _startDate; }
            set { _startDate = value; }
        }
    }
}
