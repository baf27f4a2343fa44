namespace PriraTor.Connectors.NetDocuments.ApiClients.RequestBuilders
{
    /// <summary>
    /// Request builder for attribute resources in the NetDocuments API.
    /// </summary>
    public sealed class AttributesRequestBuilder
    {
        private readonly NetDocumentsClient _client;
        private readonly string _repositoryId;

        /// <summary>
        /// Builder for NetDocuments attribute resources.
        /// <para>
        /// <see href="https://docs.netdocuments.com/r/SQJEQs7dH_kE8Z_gEBLCiQ/root">NetDocuments Custom Attributes API Docs</see>
        /// </para>
        /// </summary>
        /// <param name="client"></param>
        public AttributesRequestBuilder(NetDocumentsClient client, string repositoryId)
        {
            _client = client;
            _repositoryId = repositoryId;
        }

        /// <summary>
        /// Selects a specific attribute by its attribute number.
        /// </summary>
        /// <param name="attributeNumber">
        /// Attribute number (key) for the custom attribute.
        /// </param>
        /// <returns>An <see cref="AttributeRequestBuilder"/> for the specified attribute.</returns>
        public AttributeRequestBuilder this[string attributeNumber]
        {
            get
            {
                // Rejecting a blank number here keeps a request from going to the repository-level
                // path with an empty segment.
                ArgumentException.ThrowIfNullOrWhiteSpace(attributeNumber);
                // No parent value is passed, so values fetched from this builder are the
                // attribute's top-level entries.
                return new AttributeRequestBuilder(_client, _repositoryId, attributeNumber);
            }
        }
    }
}
