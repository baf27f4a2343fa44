using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GarmeNix.Api.Models
{
    /// <summary>
    /// Constants defining the "Disposition" states of a <see cref="Folder"/> or <see cref="File"/>, e.g. ARCHIVED", "DESTROYED", "EXPORT", "RETURNED_TO_ORIGINATOR", 
    /// "RETAINED", "SENTENCED", "TRANSFERRED", "REVIEW", "AWAITING_SENTENCING", "EXPORTED_AND_DESTROYED" or "NONE".
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum RecordDisposition
    {
        /// <summary>
        /// The record has been Archived to offline storage. This status is only used for file disposition.
        /// </summary>
        [EnumMember(Value = "ARCHIVED")]
        Archived,

        /// <summary>
        /// The record has been Destroyed. Once a record has been destroyed no other disposition actions can be taken on it.
        /// </summary>
        [EnumMember(Value = "DESTROYED")]
        Destroyed,

        /// <summary>
        /// The record has been Exported but no further action has been taken.
        /// </summary>
        [EnumMember(Value = "EXPORT")]
        Export,

        /// <summary>
        /// The record has been returned to its Originator. Originators are the class of user who originally created the <see cref="File"/>.
        /// </summary>
        [EnumMember(Value = "RETURNED_TO_ORIGINATOR")]
        ReturnedToOriginator,

        /// <summary>
        /// The record has been designated as Retained, i.e. will be retained past its retention date.
        /// </summary>
        [EnumMember(Value = "RETAINED")]
        Retained,

        /// <summary>
        /// The record has been Sentenced. The folder or file disposition and its metadata cannot be changed once the disposition has been Sentenced.
        /// </summary>
        [EnumMember(Value = "SENTENCED")]
        Sentenced,

        /// <summary>
        /// The record has been Transferred, i.e. to a separate Objective Records repository.
        /// </summary>
        [EnumMember(Value = "TRANSFERRED")]
        Transferred,

        /// <summary>
        /// The record has Review Date set and will be reviewed at set time. 
        /// </summary>
        [EnumMember(Value = "REVIEW")]
        Review,

        /// <summary>
        /// The record has been tagged for AWAITING_SENTENCING.
        /// </summary>
        [EnumMember(Value = "AWAITING_SENTENCING")]
        AwaitingSentencing,

        /// <summary>
        /// The record has been tagged for EXPORTED_AND_DESTROYED.
        /// </summary>
        [EnumMember(Value = "EXPORTED_AND_DESTROYED")]
        ExportedAndDestroyed,

        /// <summary>
        /// The record does not currently have a disposition designation set, e.g. is not sentenced.
        /// </summary>
        [EnumMember(Value = "NONE")]
        None
    }
}
