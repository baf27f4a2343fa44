/*
 * Exposes a record's keyword attachment as a data contract with four serialized properties, each
 * read through the inherited setPropertyValue using its own PropertyIds key. A getter stores the
 * call's result back into its backing field before returning it. A setter assigns the field
 * directly without that call, so a value that is set and then read passes through setPropertyValue
 * on the read. getTrimType ties the class to BaseObjectTypes.RecordKeyword.
 */
using ServiceStack;
using System.Runtime.Serialization;

namespace IXVEVO.GARROLOR.ServiceModel
{
    /// <summary>
    /// Wraps a KeywordRecord object into DataContractJsonSerializer respectable class.
    /// </summary>
    [DataContract]
	public class RecordKeywordRef : TrimChildObject
	{
		/// <summary>
		/// Get the TrimUri Base Type of the object
        /// </summary>
        protected override BaseObjectTypes getTrimType()
        {
		    // The value is fixed per class, and the sibling wrappers return their own
		    // BaseObjectTypes member here, for example RecordLinkedDocument and RecordLocation.
		    return BaseObjectTypes.RecordKeyword;
        }
		
		/// <summary>
		/// The backing fields carry no DataMember attribute, so the data contract serializer writes
		/// only the public properties, under their DataMember names such as
		/// RecordKeywordAttachMethod.
		/// </summary>
		TrimProperty<KeywordAttachMethod> _attachMethod;
		TrimStringProperty _description;
		TrimStringObject _keyword;
		TrimStringProperty _prompt;

	    /// <summary> 
		///How the keyword was attached to the record.
		/// </summary>
        [DataMember(Name = "RecordKeywordAttachMethod")]
        [ApiMemberAttribute(Name="RecordKeywordAttachMethod", DataType="string", IsRequired= false, Verb = "GET")]
        [ApiAllowableValues("RecordKeywordAttachMethod", typeof(KeywordAttachMethod))]
        public TrimProperty<KeywordAttachMethod> AttachMethod
        {
            get
            {
				// ApiAllowableValues above lets the API metadata list the KeywordAttachMethod enum
				// members as the values this string-typed member can take.
				_attachMethod = setPropertyValue(_attachMethod, PropertyIds.RecordKeywordAttachMethod); 
                return _attachMethod;
            }
            set
            {
                // Assigning here skips setPropertyValue, so a deserialized or caller-supplied
                // value is first passed through it on the next get.
                _attachMethod = value;
            }
        }
	    /// <summary> 
		///The description of the keyword.
		/// </summary>
        [DataMember(Name = "RecordKeywordDescription")]
        [ApiMemberAttribute(Name="RecordKeywordDescription", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringProperty Description
        {
            get
            {
				_description = setPropertyValue(_description, PropertyIds.RecordKeywordDescription); 
                return _description;
            }
            set
            {
                _description = value;
            }
        }
	    /// <summary> 
		///The keyword attached to this record.
		/// </summary>
        [DataMember(Name = "RecordKeywordKeyword")]
        [ApiMemberAttribute(Name="RecordKeywordKeyword", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringObject Keyword
        {
            get
            {
				_keyword = setPropertyValue(_keyword, PropertyIds.RecordKeywordKeyword); 
                return _keyword;
            }
            set
            {
                _keyword = value;
            }
        }
	    /// <summary> 
		///The prompt for the keyword.
		/// </summary>
        [DataMember(Name = "RecordKeywordPrompt")]
        [ApiMemberAttribute(Name="RecordKeywordPrompt", DataType="string", IsRequired= false, Verb = "GET")]
        public TrimStringProperty Prompt
        {
            get
            {
				// Like the other three getters, this reassigns the field on every read, so even a
				// read-only access such as serialization writes _prompt.
				_prompt = setPropertyValue(_prompt, PropertyIds.RecordKeywordPrompt); 
                return _prompt;
            }
            set
            {
                _prompt = value;
            }
        }
	}
}
