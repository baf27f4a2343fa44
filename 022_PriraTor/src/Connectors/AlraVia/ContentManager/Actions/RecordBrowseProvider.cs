/*
 * Lets a user browse records as a tree, with each node identified by its record number.
 * GetChildrenAsync and GetNodeAsync both first replace a blank node id with the configured
 * ParentRecord value. They then resolve that id to a record through RecordUtils. GetChildrenAsync
 * lists the records contained in it via BrowseHelper, while GetNodeAsync returns the record
 * itself. Both convert records with CreateBrowseNodeFromRecordInfo, and because node Ids are
 * record numbers, an id sent back on a later call passes through the same resolver.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.AlraVia.ContentManager.Actions.Browses;
using PriraTor.Connectors.AlraVia.ContentManager.Library;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Browse;
using IXVEVO.GARROLOR.ServiceModel;
using Microsoft.Extensions.Logging;
using ServiceStack;

namespace PriraTor.Connectors.AlraVia.ContentManager.Actions
{
    /// <summary>
    /// Keeps only the connector; each call creates and disposes its own service client.
    /// </summary>
    internal sealed class RecordBrowseProvider : IBrowse
    {
        private readonly Connector _connector;
        /// <summary>
        /// Serves both as the setting key registered in SettingDefinitions and the key read in
        /// GetRootNodeIdIfBlank.
        /// </summary>
        private const string ParentRecord = "ParentRecord";

        public RecordBrowseProvider(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        /// <summary>
        /// Registers a single optional text setting, defaulting to an empty string, for the
        /// starting record.
        /// </summary>
        public bool SettingDefinitions(IContext context, ISettings browseSettings)
        {
            browseSettings.AddTextSetting(ParentRecord,
                displayName: "Parent Record",
                description: "The parent record to browse the contents of, otherwise leave blank for favourites",
                validation: TextBoxValidations.None,
                defaultValue: ""
            );

            return true;
        }

        /// <summary>
        /// Returns every child in one page, or a failed result with error strings.
        /// </summary>
        public async Task<GetChildrenResult> GetChildrenAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings browseSettings, string nodeId, CancellationToken cancellationToken)
        {
            using var client = _connector.CreateServiceClient(context, connectionSettings, clientAuthorisation);

            // A null or empty nodeId means the root, taken from the ParentRecord setting.
            nodeId = GetRootNodeIdIfBlank(context, browseSettings, nodeId);

            context.Logger.LogInformation("Browsing records: {TargetRecord}", nodeId);

            // If the id cannot be resolved, the resolver's messages are returned and no children
            // are requested.
            var targetRecordResult = await RecordUtils.GetRecordFromNumberOrTargetUriAsync(context.Logger, client, nodeId, cancellationToken).ConfigureAwait(false);
            if (targetRecordResult.IsFailed)
            {
                return new GetChildrenResult
                {
                    Context = context,
                    Success = false,
                    Errors = targetRecordResult.Errors.Select(x => x.Message).ToList()
                };
            }

            var targetRecord = targetRecordResult.Value;

            // Children are the records contained in the target record.
            var response = await new BrowseHelper(context.Logger, client).GetChildrenAsync(targetRecord.Uri, cancellationToken).ConfigureAwait(false);
            // A null Results list is treated as failure even when no errors were reported.
            if (response.Results == null)
            {
                // Missing Errors gives an empty list; an error with code 7 and message "m" becomes
                // "[7] m".
                var errors = (response.Errors ?? Array.Empty<ResponseError>()).Select(e => "[" + e.ErrorCode + "] " + e.Message).ToList();
                context.Logger.LogWarning("Failed to retrieve children: {Errors}", errors);
                return new GetChildrenResult
                {
                    Context = context,
                    Success = false,
                    Errors = errors
                };
            }

            context.Logger.LogInformation("Found {Count} items", response.Results.Count);

            var nodes = new List<BrowseNode>();
            foreach (var record in response.Results)
            {
                context.Logger.LogInformation("Adding item: {@Container}", record);
                nodes.Add(CreateBrowseNodeFromRecordInfo(record));
            }

            // NextPageReference is null, so the caller receives all children at once with no
            // further pages.
            return new GetChildrenResult
            {
                Context = context,
                Success = true,
                Nodes = nodes,
                NextPageReference = null
            };
        }

        /// <summary>
        /// Resolves the id as GetChildrenAsync does, but returns the record itself as one node.
        /// </summary>
        public async Task<GetNodeResult> GetNodeAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings browseSettings, string nodeId, CancellationToken cancellationToken)
        {
            using var client = _connector.CreateServiceClient(context, connectionSettings, clientAuthorisation);

            nodeId = GetRootNodeIdIfBlank(context, browseSettings, nodeId);

            context.Logger.LogInformation("Retrieving record: {TargetRecord}", nodeId);

            var targetRecordResult = await RecordUtils.GetRecordFromNumberOrTargetUriAsync(context.Logger, client, nodeId, cancellationToken).ConfigureAwait(false);
            if (targetRecordResult.IsFailed)
            {
                return new GetNodeResult
                {
                    Context = context,
                    Success = false,
                    Errors = targetRecordResult.Errors.Select(x => x.Message).ToList()
                };
            }

            var targetRecord = targetRecordResult.Value;

            return new GetNodeResult
            {
                Context = context,
                Success = true,
                Node = CreateBrowseNodeFromRecordInfo(targetRecord)
            };
        }

        /// <summary>
        /// A non-blank nodeId passes through unchanged; a blank one becomes the setting value,
        /// which may itself be empty.
        /// </summary>
        private static string GetRootNodeIdIfBlank(IContext context, ISettings browseSettings, string nodeId)
        {
            if (string.IsNullOrEmpty(nodeId))
            {
                nodeId = browseSettings[ParentRecord].Value;
            }

            return nodeId;
        }

        private static List<NodeProperty> CreateDisplayProperties()
        {
            return new List<NodeProperty>
            {
                new NodeProperty("Title", "Title", NodePropertyTypes.Header),
                new NodeProperty("RecordNumber", "Record Number", NodePropertyTypes.Header)
            };
        }

        /// <summary>
        /// Id and the RecordNumber property both hold the record number, while the Uri is kept as a
        /// string property alongside Title.
        /// </summary>
        private static BrowseNode CreateBrowseNodeFromRecordInfo(Record record)
        {
            return new BrowseNode
            {
                Id = record.Number,
                Name = record.Title,
                CanSelect = true,
                IsContainer = record.IsContainer,
                Properties = new Dictionary<string, string>
                {
                    {"Title", record.Title},
                    {"RecordNumber", record.Number},
                    {"Uri", record.Uri.ToString()},
                }
            };
        }
    }
}
