/*
 * Defines the contracts for working with the ECM back end: authentication options, the client
 * itself and an OAuth token source. IEcmClient is disposable and covers login and logout, creating
 * and downloading documents, uploading revisions, and creating tasks. It also covers lookups of
 * members, views, classes, call sites, call types, note templates and quick add profiles. Most
 * operations report through EcmClientResult or EcmClientResult<T>. The search and lookup providers
 * check Success before reading Value, and otherwise forward ErrorMessage.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using PriraTor.Connectors.VelviNix.Ecm.Settings;

namespace PriraTor.Connectors.VelviNix.Ecm.Library
{
    public interface IAuthenticationOptions
    {
        AuthenticationMethods Type { get; }
    }

    public interface IEcmClient : IDisposable
    {
        MemberInfo CurrentUser { get; }
        string DocumentViewName { get; }
        bool IsConnected { get; }

        /// <summary>
        /// Gets the server url for this instance
        /// </summary>
        string ServerURL { get; }

        /// <summary>
        /// CreateDocument and UploadRevision both take an upload chunk size and a CreateDocInfo.
        /// UploadRevision also needs the target document id and document set id.
        /// </summary>
        EcmClientResult<DocumentLink> CreateDocument(DocumentFileInfo file_info, bool attach_file, int upload_chunk_size, CreateDocInfo create_info);

        EcmClientResult CreateTask(int document_id, CreateTaskOptions create_task_options);

        EcmClientResult<int> DocumentIdFromIndexString(string document_index);

        EcmClientResult<string> DownloadDocument(int document_id, string output_folder);

        EcmClientResult<IList<MemberInfo>> FindMembersByName(string search_name, bool active_members_only);

        EcmClientResult<IList<CallSiteInfo>> GetCallSites();

        EcmClientResult<IList<CallTypeInfo>> GetCallTypes();

        EcmClientResult<IList<ClassificationInfo>> GetClasses();

        EcmClientResult<IEnumerable<ViewFieldInfo>> GetDefaultDocumentSearchFields();

        EcmClientResult<IList<DocumentFieldDefinition>> GetDocumentFieldDefinitions(EcmSettings settings_file);

        EcmClientResult<int> GetDocumentSetID(int document_id);

        EcmClientResult<MemberInfo> GetMemberById(int member_id);

        EcmClientResult<IList<MemberInfo>> GetMembers(bool active_members_only);

        EcmClientResult<IList<NoteTemplate>> GetNoteTemplates(EcmSettings settings_file);

        EcmClientResult<IList<QuickAddProfile>> GetQuickAddProfiles();
        EcmClientResult<IDictionary<string, object>> GetQuickAddProfileDefaults(string profile_id);

        EcmClientResult<TaskInfo> GetTaskByName(string task_name);

        EcmClientResult<TaskDefaults> GetTaskDefaults(int task_id);

        EcmClientResult<IList<TaskInfo>> GetTasks();

        EcmClientResult<IList<ViewFieldInfo>> GetViewFields(string view_name);

        EcmClientResult<IList<ViewLevelInfo>> GetViews(bool all_views);

        EcmClientResult Login(ConnectionParams connection_params,IOAuthAuthenticationHandler oauth_authentication_handler);

        void Logout();

        /// <summary>
        /// There are two overloads here. One takes a structured SearchQuery, the other a raw
        /// criteria string. This SearchQuery is not the SDK type that UserAndGroupSearchProvider
        /// names by its full namespace.
        /// </summary>
        EcmClientResult<IList<IndexInfo>> SearchView(SearchQuery search_query);

        EcmClientResult<IList<IndexInfo>> SearchView(string search_criteria);

        EcmClientResult<DocumentLink> UploadRevision(int document_id, int upload_chunk_size, CreateDocInfo create_info, int document_set_id, DocumentFileInfo file_info);        
    }

    public interface IOAuthAuthenticationHandler
    {
        Task<string> GetAccessTokenAsync(CancellationToken cancellation_token);
        bool CanBeInvalidated { get; }
        Task InvalidateAsync(CancellationToken cancellation_token);
    }
}
