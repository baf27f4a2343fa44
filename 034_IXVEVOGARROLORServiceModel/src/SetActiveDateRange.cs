/*
 * A ServiceStack request object that carries an optional start and end date for setting an active
 * date range, and gets its other members from BaseMainObjectMethod.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [MainActionRoute]
    [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "Data Transfer Obj")]
    [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesReturnArraysName", Justification = "Data Transfer Obj")]
    [DataContract]
    [Api(Description = "")]
    public class SetActiveDateRange : BaseMainObjectMethod
    {
        /// <summary>
        /// Sent and read on the wire as SetActiveDateRangeValidFromDate, not as ValidFromDate, so
        /// renaming the DataMember changes what clients must send.
        /// </summary>
        [ApiMember(Name = "SetActiveDateRangeValidFromDate", DataType = "object", IsRequired = false,
            Verb = "POST",
            Description = "")]
        [DataMember(Name = "SetActiveDateRangeValidFromDate")]
        public TrimDateTime ValidFromDate { get; set; }

        /// <summary>
        /// Optional like ValidFromDate, and also sent under its own prefixed wire name.
        /// </summary>
        [ApiMember(Name = "SetActiveDateRangeValidToDate", DataType = "object", IsRequired = false,
            Verb = "POST",
            Description = "")]
        [DataMember(Name = "SetActiveDateRangeValidToDate")]
        public TrimDateTime ValidToDate { get; set; }
    }


}
