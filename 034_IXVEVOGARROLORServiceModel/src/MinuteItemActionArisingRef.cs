/*
 * Describes an action arising from a minute item as a serializable child object with a sequence
 * number, a task reference and a title. Each getter refreshes its backing field through the
 * inherited setPropertyValue, keyed by a PropertyIds entry, and returns it. Each setter stores the
 * value unchanged.
 */
using System;

using System.Runtime.Serialization;

using ServiceStack;

namespace IXVEVO.GARROLOR.ServiceModel
{
    [DataContract]
    public class MinuteItemActionArisingRef : TrimChildObject
    {
        /// <summary>Set the object's type for any URIs that require it</summary>
        protected override BaseObjectTypes getTrimType()
        {
            return BaseObjectTypes.MinuteItemActionArising;
        }

        #region fields
        /// <summary>
        /// The fields start at their default values until set or refreshed by a getter.
        /// </summary>
        private TrimProperty<Int32> _sequenceNumber;
        private TrimStringObject _task;
        private TrimStringProperty _title;
        #endregion

        #region properties
        #region SequenceNumber

        /// <summary>Wrapper for <see cref="SequenceNumber"/> CDataType: Int32</summary>
        [DataMember(Name = "MinuteItemActionArisingSequenceNumber")]
        [ApiMember(Name = "MinuteItemActionArisingSequenceNumber", DataType = "integer", IsRequired = false)]
        public TrimProperty<Int32> SequenceNumber
        {
            get
            {
                // For example, reading SequenceNumber calls setPropertyValue with the field and
                // PropertyIds.MinuteItemActionArisingSequenceNumber, then returns whatever that
                // call produced.
                _sequenceNumber = this.setPropertyValue(_sequenceNumber, PropertyIds.MinuteItemActionArisingSequenceNumber);
                return _sequenceNumber;
            }
            set
            {
                _sequenceNumber = value;
            }
        }

        #endregion

        #region Task

        /// <summary>Wrapper for <see cref="Task"/> CDataType: MinuteItemActionArisingRef</summary>
        [DataMember(Name = "MinuteItemActionArisingTask")]
        [ApiMember(Name = "MinuteItemActionArisingTask", DataType = "string", IsRequired = false)]
        public TrimStringObject Task
        {
            get
            {
                // The summary names the type MinuteItemActionArisingRef, but the reference is held
                // as a TrimStringObject and documented with DataType string.
                _task = this.setPropertyValue(_task, PropertyIds.MinuteItemActionArisingTask);
                return _task;
            }
            set
            {
                _task = value;
            }
        }

        #endregion

        #region Title

        /// <summary>Wrapper for <see cref="Title"/> CDataType: String</summary>
        [DataMember(Name = "MinuteItemActionArisingTitle")]
        [ApiMember(Name = "MinuteItemActionArisingTitle", DataType = "string", IsRequired = false, Verb = "GET")]
        public TrimStringProperty Title
        {
            get
            {
                // Title is the only property in this class whose ApiMember metadata sets Verb to
                // GET; none of the three is marked required.
                _title = this.setPropertyValue(_title, PropertyIds.MinuteItemActionArisingTitle);
                return _title;
            }
            set
            {
                _title = value;
            }
        }

        #endregion
        #endregion
    }
}
