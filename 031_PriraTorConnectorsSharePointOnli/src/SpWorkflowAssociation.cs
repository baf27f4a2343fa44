/*
 * Copies a workflow association's ID, name and description into read-only properties, once, when
 * constructed.
 */
using Microsoft.SharePoint.Client.Workflow;

namespace PriraTor.Connectors.SharePointOnline.Client
{
    public class SpWorkflowAssociation
    {
        public SpWorkflowAssociation(WorkflowAssociation association)
        {
            Id = association.Id;
            Name = association.Name;
            Description = association.Description;
        }

        public Guid Id { get; }
        public string Name { get; }
        public string Description { get; }
    }
}
