/*
 * Shared request base for operations on one main object. It carries the object's Id and type, the
 * names of the properties and property sets to return, and per-request options kept out of the
 * data contract with IgnoreDataMember. The constructor calls InitProperties, so Properties and
 * PropertySets start as empty lists and PropertyValue starts as Both. UpdateResponseProperty is an
 * empty virtual hook that derived requests can override.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    public class BaseMainObjectMethod : BaseMethod, IBaseMainObjectRequest
    {
        public BaseMainObjectMethod()
        {
            InitProperties();
        }

        /// <summary>
        /// There is no DataMember here, and derived constructors such as BaseIsUsedFor and
        /// BaseUsesField assign the default value.
        /// </summary>
        public BaseObjectTypes TrimType { get; set; }


        [ApiMember(DataType = "string", IsRequired = true,  Name = nameof(Id), Verb = "POST")]
        [DataMember]
        public string Id { get; set; }

        public List<string> Properties { get; set; }
        public List<string> DescendantProperties { get; set; }

        public List<string> PropertySets { get; set; }
        [IgnoreDataMember]
        public PropertyType? PropertyValue { get; set; }
        [IgnoreDataMember]
        public bool IncludePropertyDefs { get; set; }
        [IgnoreDataMember]
        public StringDisplayType? StringDisplayType { get; set; }

        /// <summary>
        /// Only values that are still null are filled, so running it again keeps any lists or
        /// PropertyValue already supplied. DescendantProperties is not set here and can stay null.
        /// </summary>
        public void InitProperties()
        {
            if (Properties == null)
            {
                Properties = new List<string>();
            }

            if (PropertySets == null)
            {
                PropertySets = new List<string>();
            }

            if (!this.PropertyValue.HasValue)
            {
                this.PropertyValue = PropertyType.Both;
            }
        }

        [IgnoreDataMember]
        public Dictionary<string, string> CustomFieldParameters { get; set; }
        [IgnoreDataMember]
        public BaseObjectTypes ParentTrimType { get; set; }

        [IgnoreDataMember]
        public string ParentId { get; set; }
        [IgnoreDataMember]
        public Action SetWarnings { get; set; }

        public virtual void UpdateResponseProperty(TrimMainObject tmo)
        { }

    }
}
