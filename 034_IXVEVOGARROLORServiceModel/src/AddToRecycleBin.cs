/*
 * Request DTO for putting a record in the recycle bin. ServiceStack binds the posted fields onto
 * it, and the constructor fixes TrimType to Record before that binding runs. Each wire name is the
 * class name followed by the property name.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{


    [MainActionRoute]
    [Api(Description = "Adds this record to the recycle bin. The record will no longer be available "
        + "for normal record activities. Allows you to also specify whether to add a notes entry.")]
    [DataContract]
    public class AddToRecycleBin : BaseMainObjectMethod
    {
        public AddToRecycleBin()
        {
        	TrimType = BaseObjectTypes.Record;
        }
        
        /// <summary>
        /// Travels as "AddToRecycleBinReason". The metadata presents it as a string limited to the
        /// RecycleReasons names, so clients post the enum member name rather than a number.
        /// </summary>
        [ApiMember(Name = "AddToRecycleBinReason", DataType = "string", IsRequired = false, Verb = "POST", Description = "")]
        [ApiAllowableValues("AddToRecycleBinReason", typeof(RecycleReasons))]
        [DataMember(Name = "AddToRecycleBinReason")]
        public RecycleReasons    Reason { get; set; }



        [ApiMember(Name = "AddToRecycleBinNotesEntry", DataType = "string", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "AddToRecycleBinNotesEntry")]
        public 	string 	NotesEntry { get; set; }


        /// <summary>
        /// Left false when omitted.
        /// </summary>
        [ApiMember(Name = "AddToRecycleBinAddGenericNotesEntry", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "AddToRecycleBinAddGenericNotesEntry")]
        public 	bool 	AddGenericNotesEntry { get; set; }

    }
}
