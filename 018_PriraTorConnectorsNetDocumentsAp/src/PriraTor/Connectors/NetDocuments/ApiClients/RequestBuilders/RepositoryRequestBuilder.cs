namespace PriraTor.Connectors.NetDocuments.ApiClients.RequestBuilders
{
    /// <summary>
    /// Builder for a specific repository and its repository-scoped operations.
    /// </summary>
    public sealed class RepositoryRequestBuilder
    {
        private readonly NetDocumentsClient _client;
        private readonly string _repositoryId;

        /// <summary>
        /// Initializes a new instance of the <see cref="RepositoryRequestBuilder"/> class.
        /// </summary>
        /// <param name="client">The NetDocuments client.</param>
        /// <param name="repositoryId">The repository ID.</param>
        public RepositoryRequestBuilder(NetDocumentsClient client, string repositoryId)
        {
            _client = client;
            _repositoryId = repositoryId;
            // The attributes builder is created once per repository builder and shares its client
            // and repository ID.
            Attributes = new AttributesRequestBuilder(_client, _repositoryId);
        }

        /// <summary>
        /// Repository custom attribute resources.
        /// </summary>
        public AttributesRequestBuilder Attributes { get; }
    }
}
