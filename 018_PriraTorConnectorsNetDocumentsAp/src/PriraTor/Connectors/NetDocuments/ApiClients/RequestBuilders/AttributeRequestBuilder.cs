using PriraTor.Connectors.NetDocuments.ApiClients.Models;

namespace PriraTor.Connectors.NetDocuments.ApiClients.RequestBuilders
{
    /// <summary>
    /// Request builder for attribute resources in the NetDocuments API.
    /// </summary>
    public sealed class AttributeRequestBuilder
    {
        private readonly NetDocumentsClient _client;
        private readonly string _repositoryId;
        private readonly string _attributeNumber;
        private readonly string _parentValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="AttributeRequestBuilder"/> class for a specific attribute.
        /// <para>
        /// <see href="https://docs.netdocuments.com/r/SQJEQs7dH_kE8Z_gEBLCiQ/root">NetDocuments Custom Attributes API Docs</see>
        /// </para>
        /// </summary>
        /// <param name="client"></param>
        /// <param name="attributeNumber"></param>
        public AttributeRequestBuilder(NetDocumentsClient client, string repositoryId, string attributeNumber, string parentValue = null)
        {
            _client = client;
            _repositoryId = repositoryId;
            _attributeNumber = attributeNumber;
            _parentValue = parentValue;
            // The values builder is created once here with the parent value fixed, so a different
            // parent needs a new builder from WithParent rather than a change to this one.
            Values = new AttributeValuesRequestBuilder(_client, _repositoryId, _attributeNumber, _parentValue);
        }

        /// <summary>
        /// Creates builder scoped to a specific parent value path segment.
        /// </summary>
        /// <param name="parentValue">
        /// Parent attribute key, lookup code, or ancestry path value (when applicable).
        /// </param>
        /// <returns>A child <see cref="AttributeRequestBuilder"/> scoped to the supplied parent value.</returns>
        public AttributeRequestBuilder WithParent(string parentValue)
        {
            // A blank parent would add nothing to the path, so the child builder would quietly hit
            // the unscoped collection; it is rejected here instead.
            ArgumentException.ThrowIfNullOrWhiteSpace(parentValue);
            // Returns a new builder and leaves this one unscoped, so one attribute builder can be
            // reused for several parents.
            return new AttributeRequestBuilder(_client, _repositoryId, _attributeNumber, parentValue);
        }

        /// <summary>
        /// Builder for custom attribute values (dropdown options/lookups).
        /// <para>
        /// GET /v1/attributes/{repo}/{number}/{value}/{subValue}
        /// Retrieve collection of child attributes (custom attribute pair values. i.e. options in a
        /// dropdown) by attribute number + parent key or code.
        /// </para>
        /// <para>
        /// <see href="https://docs.netdocuments.com/r/SQJEQs7dH_kE8Z_gEBLCiQ/root">NetDocuments Custom Attributes API Docs</see>
        /// </para>
        /// </summary>
        public AttributeValuesRequestBuilder Values { get; }
    }
}
