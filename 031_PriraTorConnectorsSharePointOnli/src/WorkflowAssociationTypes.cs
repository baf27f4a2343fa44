using System.Collections.Generic;

namespace PriraTor.Connectors.SharePointOnline.Client
{
    /// <summary>
    /// Workflow association types
    /// </summary>
    public enum WorkflowAssociationTypes
    {
        /// <summary>
        /// What a workflow can be attached to.
        /// </summary>
        List,
        ContentType
    }
}
