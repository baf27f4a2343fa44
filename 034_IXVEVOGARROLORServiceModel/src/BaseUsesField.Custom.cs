/*
 * Request base tied to one user-defined field. It sets TrimType to RecordType after the base
 * constructor has initialised the property lists.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    public class BaseUsesField : BaseMainObjectMethod
    {
        public BaseUsesField()
        {
            TrimType = BaseObjectTypes.RecordType;
        }
     
        public virtual FieldDefinitionRef UserField { get; set; }
    }
}
