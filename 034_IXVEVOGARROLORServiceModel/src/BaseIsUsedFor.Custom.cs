/*
 * Request base for asking where an object is used: it targets field definitions by default and
 * carries the object being checked, its type and a location type.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    public class BaseIsUsedFor : BaseMainObjectMethod
    {

        public BaseIsUsedFor() 
        {
            // This runs after the base constructor has set up the property lists, so it only
            // replaces the TrimType default.
            TrimType = BaseObjectTypes.FieldDefinition;
        }

        public virtual TrimMainObjectRef IsUsedForObject { get; set; }

        /// <summary>
        /// For FieldDefinition within a list
        /// </summary>
        public virtual LocationType IsUsedForLocationType { get; set; }

        public virtual BaseObjectTypes IsUsedForObjectType { get; set; }

    }
}
