#pragma warning disable CS0169

using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// A relationship between a classification and a Sap BusinessObject, for Sap record's default security
    /// </summary>
    [Api("Update a ClassificationSapBusinessObject object.")]
    [Route("/ClassificationSapBusinessObject","POST")]
    [DataContract]
    public class ClassificationSapBusinessObject 
        : TrimChildObject
    {
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.ClassificationSapBusinessObject;
        /// <summary>
        /// Backing field, written both by the setter and by every read of BusinessObject.
        /// </summary>
        private TrimStringProperty _businessObject;
        /// <summary>
        /// A Sap BusinessObject
        /// </summary>
        [ApiMember(Name="ClassificationSapBusinessObjectBusinessObject", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name="ClassificationSapBusinessObjectBusinessObject")]
        public TrimStringProperty BusinessObject { get => _businessObject = setPropertyValue(_businessObject, PropertyIds.ClassificationSapBusinessObjectBusinessObject); set => _businessObject = value; }
    }
}

#pragma warning restore CS0169
