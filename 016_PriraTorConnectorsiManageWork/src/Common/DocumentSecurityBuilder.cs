/*
 * Builds the access list for a document by collecting trustee sets from up to three sources in a
 * fixed order: the security of a parent folder or tab, the security of another document, and
 * trustees appended from options. Fetched sets come from IRestClient and are split into sorted
 * group and user lists. All sets are then merged by trustee Id, ignoring case, so a later source
 * overrides an earlier one. With no source set, both result lists are empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.WebApps.Connectors.Common;
using PriraTor.iManageWork.RestApi;
using PriraTor.iManageWork.RestApi.Models;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.iManageWork.Common;

internal class DocumentSecurityBuilder
{
    private readonly ILogger _logger;
    private readonly IRestClient _client;
    private readonly DocumentSecurityBuilderOptions _options;

    /// <summary>
    /// Options are stored as given and read only during BuildAsync, which fetches from the client
    /// afresh on each call.
    /// </summary>
    public DocumentSecurityBuilder(ILogger logger, IRestClient client, DocumentSecurityBuilderOptions options)
    {
        _logger = logger;
        _client = client;
        _options = options;
    }

    /// <summary>
    /// The order of the Add calls sets precedence in Combine: appended trustees beat the copied
    /// document, which beats the parent. Example: if the parent holds group 'lawyers' and the
    /// appended list holds 'Lawyers', the appended entry is kept.
    /// </summary>
    public async Task<DocumentSecurityTrustees> BuildAsync(CancellationToken cancellation_token)
    {
        var document_trustees = new List<DocumentSecurityTrustees>();

        // Only a non-null parent is fetched; a null one would make GetParentSecurityTrustees
        // throw.
        if (_options.InheritFromParent != null)
        {
            var parent_trustees = await GetParentSecurityTrustees(cancellation_token).ConfigureAwait(false);
            LogTrustees(parent_trustees);
            document_trustees.Add(parent_trustees);
        }

        if (!string.IsNullOrEmpty(_options.CopyFromDocument))
        {
            var trustees = await GetDocumentSecurityTrustees(cancellation_token).ConfigureAwait(false);
            LogTrustees(trustees);
            document_trustees.Add(trustees);
        }

        // Appended lists go in as given and unsorted, and either may be null because Combine skips
        // null lists.
        if (_options.AppendGroupTrustees?.Any() == true || _options.AppendUserTrustees?.Any() == true)
        {
            var trustees = new DocumentSecurityTrustees
            {
                GroupTrustees = _options.AppendGroupTrustees,
                UserTrustees = _options.AppendUserTrustees
            };
            _logger.LogInformation("Appending custom ACLs");
            LogTrustees(trustees);
            document_trustees.Add(trustees);
        }

        return Combine(document_trustees);
    }

    private async Task<DocumentSecurityTrustees> GetParentSecurityTrustees(CancellationToken cancellation_token)
    {
        // Only Folder and Tab parents are handled; any other shortcut type throws with its WsType
        // and Id.
        return _options.InheritFromParent switch
        {
            Folder folder => await GetFolderSecurityTrustees(folder, cancellation_token)
                .ConfigureAwait(false),
            Tab tab => await GetTabSecurityTrustees(tab, cancellation_token).ConfigureAwait(false),
            null => throw new Exception("Cannot inherit security. Parent is null"),
            _ => throw new Exception($"Cannot inherit security from parent of type '{_options.InheritFromParent.WsType}'. Id='{_options.InheritFromParent.Id}'")
        };
    }

    private async Task<DocumentSecurityTrustees> GetDocumentSecurityTrustees(CancellationToken cancellation_token)
    {
        _logger.LogInformation("Copying security ACLs from document {DocumentId}", _options.CopyFromDocument);
        var response = await _client.GetDocumentSecurityAsync(_options.CopyFromDocument, cancellation_token)
            .ConfigureAwait(false);
        // response.Data must be non-null, since the LINQ calls in ExtractDocumentTrustees throw on
        // a null source.
        return ExtractDocumentTrustees(response.Data);
    }

    private async Task<DocumentSecurityTrustees> GetFolderSecurityTrustees(Folder parent,
        CancellationToken cancellation_token)
    {
        _logger.LogInformation("Getting security ACLs from folder {FolderId}", parent.Id);
        var response = await _client.GetFolderSecurityAsync(parent.Id, cancellation_token).ConfigureAwait(false);
        return ExtractDocumentTrustees(response.Data);
    }

    private async Task<DocumentSecurityTrustees> GetTabSecurityTrustees(Tab parent, CancellationToken cancellation_token)
    {
        _logger.LogInformation("Copying security ACLs from tab {TabId}", parent.Id);
        // Tab security is read through the folder security call, using the tab Id.
        var response = await _client.GetFolderSecurityAsync(parent.Id, cancellation_token).ConfigureAwait(false);
        return ExtractDocumentTrustees(response.Data);
    }

    /// <summary>
    /// Entries whose Type is neither Group nor User are dropped; each kept entry is mapped, and the
    /// two lists are sorted by Id.
    /// </summary>
    private DocumentSecurityTrustees ExtractDocumentTrustees(IReadOnlyList<SecurityUserSetting> security_trustees)
    {
        var group_users = security_trustees
            .Where(x => x.Type == SecurityType.Group)
            .Select(SecurityTrusteeMapper.Map)
            .OrderBy(x => x.Id)
            .ToArray();

        var user_users = security_trustees
            .Where(x => x.Type == SecurityType.User)
            .Select(SecurityTrusteeMapper.Map)
            .OrderBy(x => x.Id)
            .ToArray();

        return new DocumentSecurityTrustees
        {
            GroupTrustees = group_users,
            UserTrustees = user_users
        };
    }

    /// <summary>
    /// Writes at Debug level; a null or empty list logs 'none' instead.
    /// </summary>
    private void LogTrustees(DocumentSecurityTrustees trustees)
    {
        if (trustees.GroupTrustees?.Any() == true)
        {
            var values = trustees.GroupTrustees
                .Select(x => $"{x.Id}={x.AccessLevel}")
                .ToArray();
            _logger.LogDebug("Group ACLs: {GroupAcls}'", string.Join(", ", values));
        }
        else
        {
            _logger.LogDebug("Group ACLs: none");
        }

        if (trustees.UserTrustees?.Any() == true)
        {
            var values = trustees.UserTrustees
                .Select(x => $"{x.Id}={x.AccessLevel}")
                .ToArray();
            _logger.LogDebug("User ACLs: {UserAcls}'", string.Join(", ", values));
        }
        else
        {
            _logger.LogDebug("User ACLs: none");
        }
    }

    /// <summary>
    /// Later items replace earlier entries with the same Id under invariant, case-insensitive
    /// comparison; both branches store the trustee the same way and differ only in the log text.
    /// Example: items [a, b] then [B] give a and the second item's B. Output order follows the
    /// dictionary, so the Id sort of fetched lists is not reliably kept. A null Id makes
    /// ContainsKey throw.
    /// </summary>
    private DocumentSecurityTrustees Combine(IReadOnlyList<DocumentSecurityTrustees> items)
    {
        var group_users = new Dictionary<string, SecurityTrustee>(StringComparer.InvariantCultureIgnoreCase);
        var user_users = new Dictionary<string, SecurityTrustee>(StringComparer.InvariantCultureIgnoreCase);

        foreach (var item in items)
        {
            if (item.GroupTrustees != null)
            {
                foreach (var trustee in item.GroupTrustees)
                {
                    if (group_users.ContainsKey(trustee.Id))
                    {
                        // The message is interpolated rather than templated, so Id and level
                        // appear only in the text, not as structured log fields.
                        _logger.LogInformation($"Updating Group ACL '{trustee.Id}', AccessLevel={trustee.AccessLevel}");
                        group_users[trustee.Id] = trustee;
                    }
                    else
                    {
                        _logger.LogInformation($"Adding '{trustee.Id}' to Group ACLs, AccessLevel={trustee.AccessLevel}");
                        group_users[trustee.Id] = trustee;
                    }
                }
            }

            if (item.UserTrustees != null)
            {
                foreach (var trustee in item.UserTrustees)
                {
                    if (user_users.ContainsKey(trustee.Id))
                    {
                        _logger.LogInformation($"Updating User ACL '{trustee.Id}', AccessLevel={trustee.AccessLevel}");
                        user_users[trustee.Id] = trustee;
                    }
                    else
                    {
                        _logger.LogInformation($"Adding '{trustee.Id}' to User ACLs, AccessLevel={trustee.AccessLevel}");
                        user_users[trustee.Id] = trustee;
                    }
                }
            }
        }

        return new DocumentSecurityTrustees
        {
            GroupTrustees = group_users.Values.ToArray(),
            UserTrustees = user_users.Values.ToArray()
        };
    }
}
