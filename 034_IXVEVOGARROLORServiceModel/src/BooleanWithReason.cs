using System.Runtime.Serialization;
using System.Xml;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Defines a value with an optional reason that explains the value or gives additional information. This is always a boolean.
    /// </summary>
    /// <remarks>
    /// This is used for checking whether an action is allowed or even possible and can return the reason with it.
    /// </remarks>
    [DataContract]
    [IXVEVO.GARROLOR.ServiceModel.SDKObject]
    public class BooleanWithReason
    {

        /// <summary>
        /// Suppressed so plain bool syntax keeps working in code that treats these values as
        /// booleans.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CA2225:Operator overloads have named alternates", Justification = "Top compat with TRIM.")]
        public static implicit operator bool(BooleanWithReason val)
        {
            // A null instance converts to false instead of throwing.
            return (val != null) && val.Value;
        }

        /// <summary>
        /// The conversion from bool always leaves Reason null.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CA2225:Operator overloads have named alternates", Justification = "Top compat with TRIM.")]
        public static implicit operator BooleanWithReason(bool val)
        {
            return new BooleanWithReason { Value = val };
        }


        /// <summary>
        /// XmlConvert gives lowercase "true" or "false", not the "True"/"False" of bool.ToString.
        /// </summary>
        public override string ToString()
        {
            return XmlConvert.ToString(Value);
        }

        [DataMember]
        public bool Value { get; set; }

        [DataMember]
        public string Reason { get; set; }

        /// <summary>
        /// Returns the boxed bool only; Reason is dropped.
        /// </summary>
        public object AsObject()
        {
            return Value;
        }
    }
}
