// Stands in for SharePoint's workflow clients (Microsoft.SharePoint.Client.Workflow: list workflow
// associations; Microsoft.SharePoint.Client.WorkflowServices: 2013 workflow subscriptions and
// instances; not served by any registry), as far as connector 030's client library 031 calls them.
namespace Microsoft.SharePoint.Client.Workflow
{
    public class WorkflowAssociation : ClientObject
    {
        internal WorkflowAssociation(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

        public Guid Id => Get<Guid>("Id");

        public string Name => Get<string>("Name");

        public string Description => Get<string>("Description");

        public bool Enabled => Get<bool>("Enabled");

        public bool AllowManual => Get<bool>("AllowManual");
    }

    public class WorkflowAssociationCollection : ClientObjectCollection<WorkflowAssociation>
    {
        internal WorkflowAssociationCollection(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }
    }
}

namespace Microsoft.SharePoint.Client.WorkflowServices
{
    public class WorkflowServicesManager : ClientObject
    {
        public WorkflowServicesManager(ClientRuntimeContext context, Web web) : base(context, context.NewPath(web, property: "WorkflowServicesManager")) { }

        public WorkflowSubscriptionService GetWorkflowSubscriptionService() => Method<WorkflowSubscriptionService>("GetWorkflowSubscriptionService");

        public WorkflowInstanceService GetWorkflowInstanceService() => Method<WorkflowInstanceService>("GetWorkflowInstanceService");
    }

    public class WorkflowSubscriptionService : ClientObject
    {
        internal WorkflowSubscriptionService(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

        public WorkflowSubscriptionCollection EnumerateSubscriptionsByList(Guid listId) => Method<WorkflowSubscriptionCollection>("EnumerateSubscriptionsByList", listId);
    }

    public class WorkflowSubscription : ClientObject
    {
        internal WorkflowSubscription(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

        public Guid Id => Get<Guid>("Id");

        public string Name => Get<string>("Name");
    }

    public class WorkflowSubscriptionCollection : ClientObjectCollection<WorkflowSubscription>
    {
        internal WorkflowSubscriptionCollection(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }
    }

    public class WorkflowInstanceService : ClientObject
    {
        internal WorkflowInstanceService(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

        public ClientResult<Guid> StartWorkflowOnListItem(WorkflowSubscription subscription, int itemId, IDictionary<string, object> payload)
            => Call("StartWorkflowOnListItem", n => Guid.Parse((string)n), subscription, itemId, payload);
    }
}
