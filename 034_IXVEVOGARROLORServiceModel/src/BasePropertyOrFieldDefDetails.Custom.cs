using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    public class BasePropertyOrFieldDefDetails : ISDKObjectRequest
    {
        /// <summary>
        /// The constructor starts GetProperties as an empty array so code can enumerate it without
        /// a null check.
        /// </summary>
        public BasePropertyOrFieldDefDetails()
        {
            GetProperties = new string[0];
        }

        /// <summary>
        /// The type of property or field definitions to return.
        /// </summary>
        [ApiMember(DataType = "string", IsRequired = false, Name = nameof(Get), Verb = "GET", ParameterType = "query", Description = "Chose a property set from which to return property definitions.")]
        [ApiAllowableValues(nameof(Get), typeof(PropertyOrFieldDefType))]
        public PropertyOrFieldDefType? Get { get; set; }

        /// <summary>
        /// Use if Get not given
        /// A comma-delimited list of properties to return.
        /// </summary>
        [ApiMember(DataType = "string", IsRequired = false, Name = nameof(GetProperties), Verb = "GET", ParameterType = "query", AllowMultiple = true, Description = "The properties of the TrimType you wish to return (e.g. RecordTitle or RecordOwnerLocation).  Use as an alternative to 'Get'.")]
        public string[] GetProperties { get; set; }

        /// <summary>
        /// A comma-delimited list of properties to return.
        /// </summary>
        [ApiMember(DataType = "string", IsRequired = false, Name = nameof(View), Verb = "GET,POST", ParameterType = "query", AllowMultiple = true, Description = "The view of the TrimType you wish to return (e.g. view1).")]
        public string View { get; set; }

        /// <summary>
        /// Set this to true to improve response time if using 'Get' with 'PropertyOrFieldDefType.All'. For example if retreiving property defs for RecordType then this will exclude FieldDefs for RecordType schedule fields.
        /// </summary>
        [ApiMember(DataType = "boolean", IsRequired = false, Name = nameof(ExcludeFields), Verb = "GET", ParameterType = "query", AllowMultiple = false, Description = "Improve response time by excluding additional fields.  Only applies when 'Get' == 'All'.")]
        public bool ExcludeFields { get; set; }
    }
}
