/*
 * Request body for a workflow, carrying name and parent details, file content and name, catalogue
 * and caveat data, workflow attributes, template references, and a set of publication and approval
 * flags. Newtonsoft.Json maps each property by its attribute name. The class performs no checks,
 * so whether a given combination of values is valid is left to the receiver.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace GarmeNix.Api.Models.Requests
{
    public class RequestWorkflow
    {
        [JsonProperty(PropertyName = "applyCorporateValueOnPublication")]
        public bool ApplyCorporateValueOnPublication { get; set; }

        [JsonProperty(PropertyName = "approvalComment")]
        public string ApprovalComment { get; set; }

        [JsonProperty(PropertyName = "attributes")]
        public List<RequestWorkflowAttribute> Attributes { get; set; }

        [JsonProperty(PropertyName = "caseObjectOnly")]
        public bool CaseObjectOnly { get; set; }

        [JsonProperty(PropertyName = "catalogues")]
        public List<RequestCatalogue> Catalogues { get; set; }

        [JsonProperty(PropertyName = "caveats")]
        public RequestCaveats Caveats { get; set; }

        /// <summary>
        /// Classification is an int, so an unset value is sent as 0 rather than left out.
        /// </summary>
        [JsonProperty(PropertyName = "classification")]
        public int Classification { get; set; }

        [JsonProperty(PropertyName = "comment")]
        public string Comment { get; set; }

        /// <summary>
        /// Newtonsoft.Json writes a byte array as a base64 string, which makes the content about a
        /// third larger inside the JSON body.
        /// </summary>
        [JsonProperty(PropertyName = "content")]
        public byte[] Content { get; set; }

        [JsonProperty(PropertyName = "corporateValue")]
        public bool CorporateValue { get; set; }

        [JsonProperty(PropertyName = "definitionId")]
        public string DefinitionId { get; set; }

        [JsonProperty(PropertyName = "fileName")]
        public string FileName { get; set; }

        /// <summary>
        /// FromTemplate and FromTemplateExcludeAttributes are plain strings, so any list format
        /// inside the exclude value is up to the caller.
        /// </summary>
        [JsonProperty(PropertyName = "fromTemplate")]
        public string FromTemplate { get; set; }

        [JsonProperty(PropertyName = "fromTemplateExcludeAttributes")]
        public string FromTemplateExcludeAttributes { get; set; }

        [JsonProperty(PropertyName = "name")]
        public string Name { get; set; }

        [JsonProperty(PropertyName = "objectTypeInternalName")]
        public string ObjectTypeInternalName { get; set; }

        [JsonProperty(PropertyName = "parentId")]
        public string ParentId { get; set; }

        /// <summary>
        /// Publish, SilentStart, SubWorkflowOnly, SubmitApproval and Template, like every bool in
        /// this class, are false unless set, and the class does not check how they combine.
        /// </summary>
        [JsonProperty(PropertyName = "publish")]
        public bool Publish { get; set; }

        [JsonProperty(PropertyName = "silentStart")]
        public bool SilentStart { get; set; }

        [JsonProperty(PropertyName = "subWorkflowOnly")]
        public bool SubWorkflowOnly { get; set; }

        [JsonProperty(PropertyName = "submitApproval")]
        public bool SubmitApproval { get; set; }

        [JsonProperty(PropertyName = "template")]
        public bool Template { get; set; }
    }
}
