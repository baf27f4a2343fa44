using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace GarmeNix.Api.Models
{
    /// <summary> 
    /// Constants defining the possible unlock document actions "BACKUP" or "REVERT".
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum UnlockDocumentActions
    {
        /// <summary>
        /// Performs the Unlock with the Backup action.
        /// </summary>
        [EnumMember(Value = "BACKUP")]
        Backup,

        /// <summary>
        /// Performs the Unlock with the Revert action.
        /// </summary>
        [EnumMember(Value = "REVERT")]
        Revert
    }
}
