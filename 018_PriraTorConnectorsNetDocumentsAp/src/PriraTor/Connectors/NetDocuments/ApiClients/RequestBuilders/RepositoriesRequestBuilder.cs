namespace PriraTor.Connectors.NetDocuments.ApiClients.RequestBuilders
{
    /// <summary>
    /// Builder for available repositories in the NetDocuments account.
    /// </summary>
    public sealed class RepositoriesRequestBuilder
    {
        private readonly NetDocumentsClient _client;

        /// <summary>
        /// Initializes a new instance of the <see cref="RepositoriesRequestBuilder"/> class.
        /// </summary>
        /// <param name="client">The NetDocuments client.</param>
        public RepositoriesRequestBuilder(NetDocumentsClient client)
        {
            _client = client;
        }

        /// <summary>
        /// Selects a specific repository by its repository ID.
        /// </summary>
        /// <param name="repositoryId">The repository ID.</param>
        /// <returns>A <see cref="RepositoryRequestBuilder"/> scoped to the specified repository.</returns>
        public RepositoryRequestBuilder this[string repositoryId]
        {
            get
            {
                // A blank repository ID is rejected here, before any builder below it puts it into
                // a request path.
                ArgumentException.ThrowIfNullOrWhiteSpace(repositoryId);
                return new RepositoryRequestBuilder(_client, repositoryId);
            }
        }
    }
}
