using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Class to hold properties re parametes for DataEntryXml
    /// </summary>
    public class DataEntryXmlParameters
    {
        /// <summary>
        /// Populate the RecordClassification
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "RecordClassification")]
        public string RecordClassification { get; set; }

        /// <summary>
        /// Winform application.  Populate the data entry form from file name.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "RecordTypeDataEntryForm_FromFileName")]
        public string FromFileName { get; set; }
    }
}
