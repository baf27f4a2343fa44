using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Replaces the Detailed or DataGridVisible list of property and field definitions for one
    /// object type.
    /// </summary>
    [Api(Description = "Update Property and user defined field definition lists by object type.")]
    [Route("/PropertyDef", "POST")]
    public class PropertyOrFieldDefUpdate : BasePropertyOrFieldDefDetails, IServiceRequest, ISDKObjectRequest, IReturn<PropertyOrFieldDefDetailsResponse>
    {
        /// <summary>
        /// The object type for which to update the property and field definitions.
        /// </summary>
        [ApiMember(DataType = "string", IsRequired = true, Name = nameof(TrimType), Verb = "POST", Description = "The object type for which to update the property and field definitions.")]
        [ApiAllowableValues(nameof(TrimType), typeof(BaseObjectTypes))]
        public BaseObjectTypes TrimType { get; set; }

        /// <summary>
        /// If the TrimType is RecordType this must be the URI of the RecordType for which to find a list of property and field definitions.
        /// If the TrimType is DataSet this must be the URI of the DataSet for which to find a list of property and field definitions.
        /// This is because the data set determines both which file types may be associated with a dataset (and their behaviour), and what schedule dates exist in a workflow.
        /// If the TrimType is WorkAreaType this must be the URI of the WorkAreaType for which to find a list of property and field definitions.
        /// Otherwise this parameter is ignored.
        /// </summary>
        [ApiMember(DataType = "number", IsRequired = true, Name = nameof(ForObject), Verb = "POST", Description = "The object for which to return a list of property and field definitions.")]
        public long ForObject { get; set; }

        /// <summary>
        /// Specifies the type of child object for which to find a list of property and field definitions.
        /// </summary>
        [ApiMember(DataType = "string", IsRequired = false, Name = nameof(ChildObjectType), Verb = "POST", ParameterType = "query", Description = "Specify the type of child objeect")]
        [ApiAllowableValues(nameof(ChildObjectType), typeof(BaseObjectTypes))]
        public BaseObjectTypes? ChildObjectType { get; set; }

        /// <summary>
        /// If the TrimType is RecordType then this parameter is ignored.
        /// If the TrimType is DataSet then the property and field definitions that are returned may depend on the record type of the indicated child object.
        /// If the TrimType is WorkAreaType then the property and field definitions that are returned may depend on the record type of the indicated child object.
        /// </summary>
        [ApiMember(DataType = "number", IsRequired = false, Name = nameof(ForChildObject), Verb = "POST", Description = "The child object for which to return a list of property and field definitions.")]
        public long ForChildObject { get; set; }

        /// <summary>
        /// The list of properties and fields to include in the list.
        /// </summary>
        [ApiMember(DataType = "array", IsRequired = true, Name = nameof(PropertiesAndFields), Verb = "POST", Description = "The list of properties and fields to include in the list.")]
        public PropertyOrFieldDef[] PropertiesAndFields { get; set; }


        /// <summary>
        /// The property set for which to update property definitions.
        /// </summary>
        [ApiMember(DataType = "string", IsRequired = true, Name = nameof(ListType), Verb = "POST", Description = "Chose a property set for which to update property definitions.")]
        [ApiAllowableValues(nameof(ListType), "Detailed", "DataGridVisible")]
        public PropertyOrFieldDefType? ListType { get; set; }
    }
}
