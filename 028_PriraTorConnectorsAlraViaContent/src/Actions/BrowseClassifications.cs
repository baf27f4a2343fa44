/*
 * Serves a browse tree of classification nodes from the content server to the connector framework.
 * GetChildrenAsync and GetNodeAsync both first obtain an authenticated client from the connector's
 * CreateContentServerClient. They then query either the numeric node id they were given or, when
 * the id is null or empty, the root classification volume. Each REST result is mapped by
 * ConvertClassificationInfoToBrowseNode into a BrowseNode whose property keys match the columns
 * declared by GetDisplayProperties. Failed client creation or failed calls come back as result
 * objects, and thrown exceptions are logged and reported as a Failed result.
 */
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Browse;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using AlraVia.ContentServer.Rest.Api.Models.Base;
using AlraVia.ContentServer.Rest.Api.Clients;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Extensions;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Actions
{
    internal class BrowseClassifications : IBrowse
    {
        private readonly Connector _connector;

        public BrowseClassifications(Connector connector)
        {
            // A null connector is rejected here so that both browse methods can call
            // CreateContentServerClient without checking it.
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
        {
            // Adds nothing to settingDefinitions and reports success, so this browse action
            // declares no settings of its own.
            return true;
        }

        /// <summary>
        /// Get list of subclasses and namedclassification classes of the parent node
        /// </summary>
        /// <param name="context">Connector context</param>
        /// <param name="connectionSettings">Connection settings</param>
        /// <param name="clientAuthorisation">Client level authentication</param>
        /// <param name="browseSettings">Browse settings</param>
        /// <param name="nodeId">Parent node to query</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Node test to be displayed to client to browse</returns>
        public async Task<GetChildrenResult> GetChildrenAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings browseSettings, string nodeId, CancellationToken cancellationToken)
        {
            try
            {
                // A new client is created and authenticated on every call. When validation fails,
                // the returned client is default and is never touched, because the failure status
                // is converted and returned first.
                var (validateClientResult, client) = _connector.CreateContentServerClient(context.Logger, connectionSettings);
                if (validateClientResult.Status != StatusCodes.Success)
                    return validateClientResult.AsType<GetChildrenResult>();

                // A non-empty id must parse as a long: "42" becomes 42, while "abc" throws a
                // FormatException, which the catch below turns into a Failed result.
                if (!string.IsNullOrEmpty(nodeId))
                {
                    // We have a specific classification to query
                    var id = long.Parse(nodeId);

                    // Lists the direct subnodes of the given id rather than the node itself.
                    var classifications = await client.GetSubnodes2Async(id, cancellation_token: cancellationToken).ConfigureAwait(false);
                    if (!classifications.Success)
                        return classifications.ToActionResult<GetChildrenResult>();

                    var displayProperties = GetDisplayProperties();
                    // Each subnode becomes one BrowseNode, and an empty result set yields an empty
                    // child list rather than an error.
                    var nodeResults = classifications.Value.Results.Select(results => ConvertClassificationInfoToBrowseNode(results)).ToList();

                    return new GetChildrenResult(StatusCodes.Success, displayProperties, nodeResults);
                }

                // No classification requested so query top level classification node
                var rootClassification = await client.GetClassificationVolume(cancellationToken).ConfigureAwait(false);
                if (!rootClassification.Success)
                    return rootClassification.ToActionResult<GetChildrenResult>();

                var properties = GetDisplayProperties();
                // With no id, the root volume is returned as the single child, wrapped in a
                // one-element array below.
                var children = ConvertClassificationInfoToBrowseNode(rootClassification.Value.Results);

                return new GetChildrenResult(StatusCodes.Success, properties, new []{children});
            }
            catch (Exception exception)
            {
                // The full exception goes to the log, while only its message is returned to the
                // caller.
                context.Logger.LogWarning(exception, exception.ToString());
                return new GetChildrenResult(StatusCodes.Failed, exception.Message);
            }
        }

        /// <summary>
        /// Method to get a specific classification node which may be a classification or a subclass, denoted by the GUID.
        /// </summary>
        /// <param name="context">Connector context</param>
        /// <param name="connectionSettings">Connection settings</param>
        /// <param name="clientAuthorisation">Client level authentication</param>
        /// <param name="browseSettings">Browse settings</param>
        /// <param name="nodeId">Node to query</param>
        /// <param name="cancellationToken">Cancellation token</param>
        /// <returns>Node to be displayed to client to browse</returns>
        public async Task<GetNodeResult> GetNodeAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings browseSettings, string nodeId, CancellationToken cancellationToken)
        {
            try
            {
                var (validateClientResult, client) = _connector.CreateContentServerClient(context.Logger, connectionSettings);
                if (validateClientResult.Status != StatusCodes.Success)
                    return validateClientResult.AsType<GetNodeResult>();

                if (!string.IsNullOrEmpty(nodeId))
                {
                    //  We have a specific classification to query
                    var id = long.Parse(nodeId);

                    // Fetches the node itself, unlike GetChildrenAsync, which fetches its
                    // subnodes.
                    var classInfo = await client.GetNode2Async(id, cancellation_token: cancellationToken).ConfigureAwait(false);
                    if (!classInfo.Success)
                        return classInfo.ToActionResult<GetNodeResult>();

                    var displayProperties = GetDisplayProperties();
                    var node = ConvertClassificationInfoToBrowseNode((classInfo.Value.Results));

                    return new GetNodeResult(StatusCodes.Success,displayProperties, node);
                }

                // No classification requested so query top level classification node
                var rootClassification = await client.GetClassificationVolume(cancellationToken).ConfigureAwait(false);
                if (!rootClassification.Success)
                    return rootClassification.ToActionResult<GetNodeResult>();

                var properties = GetDisplayProperties();
                // For an empty id, this is the same volume node that GetChildrenAsync returns as
                // its only child, so the root is both the node and its sole top-level entry.
                var children = ConvertClassificationInfoToBrowseNode(rootClassification.Value.Results);

                return new GetNodeResult(StatusCodes.Success, properties, children);
            }
            catch (Exception exception)
            {
                context.Logger.LogWarning(exception, exception.ToString());
                return new GetNodeResult(StatusCodes.Failed, exception.Message);
            }
        }

        /// <summary>
        /// The keys "Id", "Name" and "FileNumber" must match the Properties dictionary keys set in
        /// ConvertClassificationInfoToBrowseNode, or the columns show no values. A new list is
        /// built on each call.
        /// </summary>
        private static IEnumerable<NodeProperty> GetDisplayProperties()
        {
            var properties = new List<NodeProperty>
            {
                new NodeProperty("Id", "ID", NodePropertyTypes.Number),
                new NodeProperty("Name", "Name", NodePropertyTypes.String),
                new NodeProperty("FileNumber", "File Number", NodePropertyTypes.String)
            };

            return properties;
        }

        private static BrowseNode ConvertClassificationInfoToBrowseNode(NodesV2Result classInfo)
        {
            // Data is dereferenced without a null check, so a result with no Data throws here and
            // is reported as Failed by the calling method's catch block.
            var node = classInfo.Data!.Properties;
            // Every node is marked as a container with children, whether or not it has subnodes,
            // so the client can always try to expand it. Only CanSelect depends on the node,
            // through IsClassSelectable.
            var browseNode = new BrowseNode
            {
                Id = node.Id.ToString(),
                Name = node.Name,
                CanSelect = node.IsClassSelectable(),
                HasChildren = true,
                IsContainer = true,
                Properties = new Dictionary<string, string>
                {
                    { "Id", node.Id.ToString() },
                    { "Name", node.Name },
                    { "FileNumber", node.GetClassFileNumber() }
                }
            };

            return browseNode;
        }

    }
}
