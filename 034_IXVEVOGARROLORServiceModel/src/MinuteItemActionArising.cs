/*
 * Shapes the body POSTed to /MinuteItemActionArising to update one action recorded against a
 * minute item: its sequence number, a linked to-do item and a title. Each getter passes its
 * private field and a PropertyIds key to the inherited setPropertyValue, keeps the returned value
 * in that field and returns it. MinuteItem holds a list of these objects in ChildActionArisings.
 */
using ServiceStack;
using System.Collections.ObjectModel; //for read-only collections
using System.Runtime.Serialization;
using System.Diagnostics; //for debugger

namespace IXVEVO.GARROLOR.ServiceModel
{
    [Route("/MinuteItemActionArising", "POST")]
    [Api("Update a MinuteItemActionArising object.", BodyParameter = 0)]
    [DataContract]
    public class MinuteItemActionArising : TrimChildObject
    {
        private TrimProperty<int> _sequenceNumber;

        private TodoItemRef _task;

        private TrimStringProperty _title;
        /// <summary>
        /// This value pairs with the MinuteItemActionArising PropertyIds keys that the getters
        /// below pass to the helper.
        /// </summary>
        protected override BaseObjectTypes getTrimType() { return BaseObjectTypes.MinuteItemActionArising; }

        /// <summary>
        /// a sequence number for this children of the record.
        /// </summary>
        [DataMember(Name = "MinuteItemActionArisingSequenceNumber")]
        [ApiMember(Name = "MinuteItemActionArisingSequenceNumber", DataType = "integer", IsRequired = false)]
        public TrimProperty<int> SequenceNumber
        {
            get
            {
                _sequenceNumber = this.setPropertyValue(_sequenceNumber, PropertyIds.MinuteItemActionArisingSequenceNumber);
                return _sequenceNumber;
            }
            set { _sequenceNumber = value; }
        }

        [DataMember(Name = "MinuteItemActionArisingTask")]
        [ApiMember(Name = "MinuteItemActionArisingTask", DataType = "object", IsRequired = false)]
        public TodoItemRef Task
        {
            get
            {
                _task = this.setPropertyValue(_task, PropertyIds.MinuteItemActionArisingTask);
                return _task;
            }
            set { _task = value; }
        }

        [DataMember(Name = "MinuteItemActionArisingTitle")]
        [ApiMember(Name = "MinuteItemActionArisingTitle", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Title
        {
            get
            {
                // As with every getter here, the helper's result replaces the field, so this read
                // may return a title other than the one last assigned.
                _title = this.setPropertyValue(_title, PropertyIds.MinuteItemActionArisingTitle);
                return _title;
            }
            set { _title = value; }
        }
    }
}
