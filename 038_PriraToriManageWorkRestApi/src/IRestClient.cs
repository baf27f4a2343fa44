using PriraTor.iManageWork.RestApi.Models;
using PriraTor.iManageWork.RestApi.QueryParams;

namespace PriraTor.iManageWork.RestApi;

/// <summary>
/// The calls made to one library of the document server. Searches send the client's result limit
/// unless the query sets its own.
/// </summary>
public interface IRestClient : IDisposable
{
    ConnectionInfo GetConnectionInfo();

    Task<ApiResponse<List<DocumentClass>>> GetClassesAsync(CancellationToken cancellation_token = default);
    Task<ApiResponse<List<DocumentClass>>> SearchClassesAsync(ClassesQueryParams query_params, string parent_class, CancellationToken cancellation_token = default);
    Task<ApiResponse<List<Caption>>> GetCaptions(string alias, int language_id, CancellationToken cancellation_token = default);

    Task<ApiResponse<List<Custom>>> SearchCustomAttributesAsync(int custom_number, CustomsQueryParams query_params, string parent_alias, CancellationToken cancellation_token = default);
    Task<ApiResponse<Custom>> GetCustomAttributeAsync(int custom_number, string id, CancellationToken cancellation_token = default);
    Task<ApiResponse<Custom>> GetCustom2AttributeAsync(string parent_alias, string id, CancellationToken cancellation_token = default);

    Task<ApiResponse<List<Custom>>> GetRecentClientsAsync(CancellationToken cancellation_token = default);
    Task<ApiResponse<List<IShortcut>>> GetMyMattersAsync(string user_id, CancellationToken cancellation_token = default);
    Task<ApiResponse<List<Workspace>>> GetRecentMattersAsync(string user_id, CancellationToken cancellation_token = default);
    Task<ApiResponse<List<IShortcut>>> GetFavouritesAsync(CancellationToken cancellation_token = default);

    Task<ApiResponse<List<User>>> SearchUsersAsync(UsersQueryParams query_params, CancellationToken cancellation_token = default);
    Task<ApiResponse<List<Workspace>>> SearchWorkspacesAsync(WorkspacesQueryParams query_params, CancellationToken cancellation_token = default);
    Task<ApiResponse<List<Document>>> SearchDocumentsAsync(DocumentsQueryParams query_params, CancellationToken cancellation_token = default);
    Task<ApiResponse<List<Folder>>> SearchFoldersAsync(FoldersQueryParams query_params, string libraries, CancellationToken cancellation_token = default);
    Task<ApiResponse<List<Folder>>> SearchPrivateFoldersAsync(FoldersQueryParams query_params, CancellationToken cancellation_token = default);
    Task<ApiResponse<List<Folder>>> SearchPublicFoldersAsync(FoldersQueryParams query_params, CancellationToken cancellation_token = default);

    Task<ApiResponse<Document>> GetDocumentAsync(string document_id, CancellationToken cancellation_token = default);
    Task<ApiResponse<Folder>> GetFolderAsync(string folder_id, CancellationToken cancellation_token = default);
    Task<ApiResponse<Workspace>> GetWorkspaceAsync(string workspace_id, CancellationToken cancellation_token = default);
    Task<ApiResponse<Tab>> GetTabAsync(string tab_id, CancellationToken cancellation_token = default);

    Task<ApiResponse<List<SecurityUserSetting>>> GetDocumentSecurityAsync(string document_id, CancellationToken cancellation_token = default);
    Task<ApiResponse<List<SecurityUserSetting>>> GetFolderSecurityAsync(string folder_id, CancellationToken cancellation_token = default);
    Task<ApiResponse<Operations>> GetWorkspaceOperationsAsync(string workspace_id, CancellationToken cancellation_token = default);
    Task<ApiResponse<Operations>> GetFolderOperationsAsync(string folder_id, CancellationToken cancellation_token = default);

    Task<ApiResponse<List<IShortcut>>> GetFolderChildrenAsync(string folder_id, FolderChildrenQueryParams query_params, CancellationToken cancellation_token = default);
    PaginatedCollection<IShortcut> GetWorkspaceSubfoldersAsync(string workspace_id, PaginationOptions options, CancellationToken cancellation_token = default);
    PaginatedCollection<IShortcut> GetFolderSubfoldersAsync(string folder_id, PaginationOptions options, CancellationToken cancellation_token = default);

    Task<ApiResponse<Folder>> CreateFolderAsync(Workspace workspace, UploadFolder folder, CancellationToken cancellation_token = default);
    Task<ApiResponse<Folder>> CreateFolderAsync(string parent_folder_id, UploadFolder folder, CancellationToken cancellation_token = default);
    Task<ApiResponse<Tab>> CreateTabAsync(Workspace workspace, TabCreateRequest tab, CancellationToken cancellation_token = default);

    Task<ApiResponse<Document>> CreateDocumentAsync(string folder_id, UploadDocument upload, RestFile file, CancellationToken cancellation_token = default);
    Task<ApiResponse<Document>> SupervisedImportAsync(string folder_id, SupervisedImport upload, RestFile file, CancellationToken cancellation_token = default);
    Task<ApiResponse<Document>> ReviseDocumentAsync(string document_id, UploadDocument upload, RestFile file, CancellationToken cancellation_token = default);
    Task<ApiResponse<Document>> ReplaceDocumentAsync(string document_id, UploadDocument upload, RestFile file, CancellationToken cancellation_token = default);
}
