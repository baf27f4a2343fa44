/*
 * Request DTO that acts on a schedule. The constructor presets TrimType to Schedule, and the
 * caller names a replacement schedule along with two flags: one to make this schedule inactive,
 * one for records already archived.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{


    [MainActionRoute]
    [Api(Description = "Replaces all references to this schedule (in records, classifications, record types, origins, check in styles). You can also opt to make the schedule inactive after the references are done and also to keep the existing schedule on records that have been archived or destroyed according this schedule.")]
    [DataContract]
    public class ReplaceReferences : BaseMainObjectMethod, IReturnVoid
    {
        public ReplaceReferences()
        {
        	TrimType = BaseObjectTypes.Schedule;
        }
        
        /// <summary>
        /// The wire name "ReplaceReferencesreplacement" keeps the lower-case property name with no
        /// separator. The metadata lists an integer, although the property is a ScheduleRef.
        /// </summary>
        [ApiMember(Name = "ReplaceReferencesreplacement", DataType = "integer", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "ReplaceReferencesreplacement")]
        public ScheduleRef    replacement { get; set; }



        /// <summary>
        /// Both flags are optional and read as false when omitted.
        /// </summary>
        [ApiMember(Name = "ReplaceReferencesmakeScheduleInactive", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "ReplaceReferencesmakeScheduleInactive")]
        public 	bool 	makeScheduleInactive { get; set; }


        [ApiMember(Name = "ReplaceReferencesreplaceOnAlreadyArchivedRecords", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "ReplaceReferencesreplaceOnAlreadyArchivedRecords")]
        public 	bool 	replaceOnAlreadyArchivedRecords { get; set; }

    }
}
