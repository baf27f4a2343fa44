/*
 * Request DTO that asks for reindexing. Three independent flags select the word index, additional
 * fields and the content engine. No constructor fixes TrimType, and IReturnVoid means no response
 * body.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{


    [MainActionRoute]
    [Api(Description = "Sends an indexing request to the event processor to update main text index on the object, indexes for additional fields or indexes for the content engine.")]
    [DataContract]
    public class Reindex : BaseMainObjectMethod, IReturnVoid
    {
        /// <summary>
        /// Each flag is false when omitted, so a request that posts none of them leaves all three
        /// false.
        /// </summary>
        [ApiMember(Name = "ReindexdoWordIndex", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "ReindexdoWordIndex")]
        public 	bool 	doWordIndex { get; set; }


        [ApiMember(Name = "ReindexdoAdditionalFields", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "ReindexdoAdditionalFields")]
        public 	bool 	doAdditionalFields { get; set; }


        [ApiMember(Name = "ReindexdoContentEngine", DataType = "boolean", IsRequired = false, Verb = "POST", Description = "")]
        [DataMember(Name = "ReindexdoContentEngine")]
        public 	bool 	doContentEngine { get; set; }

    }
}
