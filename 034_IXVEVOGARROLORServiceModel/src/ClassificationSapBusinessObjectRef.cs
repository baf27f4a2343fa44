/*
 * A data-contract reference to a classification business object that exposes a single
 * business-object string. Its getter passes the stored value through setPropertyValue with a
 * property id before returning it.
 */
using System.Runtime.Serialization;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    public class ClassificationSapBusinessObjectRef : TrimChildObject
    {
        /// <summary>
        /// Ties this class to BaseObjectTypes.ClassificationSapBusinessObject for the inherited
        /// code.
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.ClassificationSapBusinessObject;
        }
        /// <summary>
        /// Every read reassigns this field from setPropertyValue. Writes go straight in without
        /// that call.
        /// </summary>
        TrimStringProperty _businessObject;
        /// <summary>
        /// Gets or sets the BusinessObject property.
        /// </summary>
        [DataMember(Name = "ClassificationSapBusinessObjectBusinessObject")]
        [ApiMember(Name = "ClassificationSapBusinessObjectBusinessObject", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty BusinessObject {get{ _businessObject = setPropertyValue(_businessObject, PropertyIds.ClassificationSapBusinessObjectBusinessObject); return _businessObject;}set {_businessObject = value;}}

	}
}
