/*
 * Defines the ServiceStack request DTO posted to /RecordKeyword, a child object that ties a record
 * to a keyword through four properties serialized under RecordKeyword-prefixed data member names.
 * Each getter hands its backing field and matching PropertyIds entry to the inherited
 * setPropertyValue and stores what comes back, so a read can rewrite the field. All four members
 * are documented for GET, and none is marked required.
 */
#pragma warning disable CS0169

using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using ServiceStack;
using IXVEVO.GARROLOR.ServiceModel;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Represents the attachment between a record, and a keyword from the Keyword collection
    /// </summary>
    [Api("Update a RecordKeyword object.")]
    [Route("/RecordKeyword","POST")]
    [DataContract]
    public class RecordKeyword 
        : TrimChildObject
    {
        /// <summary>
        /// Identifies instances as BaseObjectTypes.RecordKeyword through the base's overridable
        /// getTrimType.
        /// </summary>
        protected override BaseObjectTypes getTrimType() => BaseObjectTypes.RecordKeyword;
        /// <summary>
        /// Holds a KeywordAttachMethod enum value, and ApiAllowableValues publishes that enum's
        /// names as the permitted values, so its ApiMember DataType is string rather than integer.
        /// </summary>
        private TrimProperty<KeywordAttachMethod> _attachMethod;
        private TrimStringProperty _description;
        /// <summary>
        /// Reference to the Keyword object itself, documented with DataType object rather than a
        /// plain string.
        /// </summary>
        private KeywordRef _keyword;
        private TrimStringProperty _prompt;
        /// <summary>
        /// How this keyword was applied
        /// </summary>
        [ApiAllowableValues("RecordKeywordAttachMethod", typeof(KeywordAttachMethod))]
        [ApiMember(Name="RecordKeywordAttachMethod", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name="RecordKeywordAttachMethod")]
        public TrimProperty<KeywordAttachMethod> AttachMethod { get => _attachMethod = setPropertyValue(_attachMethod, PropertyIds.RecordKeywordAttachMethod); set => _attachMethod = value; }

        /// <summary>
        /// Description of the keyword applied to the record
        /// </summary>
        [ApiMember(Name="RecordKeywordDescription", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name="RecordKeywordDescription")]
        public TrimStringProperty Description { get => _description = setPropertyValue(_description, PropertyIds.RecordKeywordDescription); set => _description = value; }

        /// <summary>
        /// The corresponding Keyword object
        /// </summary>
        [ApiMember(Name="RecordKeywordKeyword", DataType = "object", IsRequired = false, Verb = "GET")]
        [DataMember(Name="RecordKeywordKeyword")]
        public KeywordRef Keyword { get => _keyword = setPropertyValue(_keyword, PropertyIds.RecordKeywordKeyword); set => _keyword = value; }

        /// <summary>
        /// Keyword component
        /// </summary>
        [ApiMember(Name="RecordKeywordPrompt", DataType = "string", IsRequired = false, Verb = "GET")]
        [DataMember(Name="RecordKeywordPrompt")]
        public TrimStringProperty Prompt { get => _prompt = setPropertyValue(_prompt, PropertyIds.RecordKeywordPrompt); set => _prompt = value; }
    }
}

#pragma warning restore CS0169
