using ServiceStack;


namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Returns a blank data entry form for a new location of the requested type.
    /// </summary>
    [Api(Description = "Fetch a DataEntryForm for a particular type of location.")]
    [Route("/Location/DataEntryFormDefinition", "GET")]
    public class LocationDataEntryDefinition : ISDKObjectRequest, IReturn<LocationsResponse>
    {
        /// <summary>
        /// The location type for which we want to return a DataEntryForm.
        /// Possible values are Unknown, Person and Organisation.  Unknown
        /// will initialise all non-universal fields to blank.
        /// </summary>
        [ApiMember(DataType = "string", IsRequired = true, Name = "InitializeAsType", Verb = "GET", ParameterType = "query", Description = "Choose athe type of Location for which to provide a data entry form.")]
        [ApiAllowableValues(nameof(InitializeAsType), typeof(LocationType))]
        public LocationType InitializeAsType { get; set; }
    }
}
