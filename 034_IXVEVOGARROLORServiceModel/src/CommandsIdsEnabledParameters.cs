using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Class to hold properties re parametes for CommandIdsEnabled
    /// </summary>
    public class CommandsIdsEnabledParameters
    {
        /// <summary>
        /// Get or Set params
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "cid_SelectedIds")]
        public CommandIds[] cid_SelectedIds { get; set; }
    }

}
