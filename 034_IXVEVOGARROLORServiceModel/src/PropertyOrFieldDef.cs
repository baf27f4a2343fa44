using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Definition of a property or a field, as listed in PropertiesAndFields. No caller reads a member.
    /// </summary>
    [DataContract]
    [SDKObject]
    public class PropertyOrFieldDef
    {
    }
}
