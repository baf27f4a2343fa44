using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Class to hold a list of PropertyOrFieldDef objects.  Needed for Swagger and SDK generation to know how to treat the list.
    /// </summary>
    [CollectionDataContract(Name = "PropertyOrFieldDefList")]
    [SDKObject()]
    public class PropertyOrFieldDefList : List<PropertyOrFieldDef>
    {
        /// <summary>
        /// The parameterless constructor is needed by deserializers. The collection overload copies
        /// an existing sequence into the typed list.
        /// </summary>
        public PropertyOrFieldDefList() { }
        public PropertyOrFieldDefList(IEnumerable<PropertyOrFieldDef> collection) : base(collection) { }
    }

    /// <summary>
    /// Class to hold a list of UserOptionPropertyDef objects.  Needed for Swagger and SDK generation to know how to treat the list.
    /// </summary>
    [CollectionDataContract(Name = "UserOptionPropertyDefList")]
    [SDKObject()]
    public class UserOptionPropertyDefList : List<UserOptionPropertyDef>
    {
        /// <summary>
        /// Same pair of constructors as PropertyOrFieldDefList, so serializers and callers can
        /// build the typed list either way.
        /// </summary>
        public UserOptionPropertyDefList() { }
        public UserOptionPropertyDefList(IEnumerable<UserOptionPropertyDef> collection) : base(collection) { }
    }

    /// <summary>
    /// Class to hold a list of EnumItem objects.  Needed for Swagger and SDK generation to know how to treat the list.
    /// </summary>
    [CollectionDataContract(Name = "EnumItemList")]
    [SDKObject()]
    public class EnumItemList : List<EnumItem>
    {
        /// <summary>
        /// Same pair of constructors as the other typed lists in this file.
        /// </summary>
        public EnumItemList() { }
        public EnumItemList(IEnumerable<EnumItem> collection) : base(collection) { }
    }

}
