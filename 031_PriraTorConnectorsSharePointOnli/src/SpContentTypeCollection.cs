namespace PriraTor.Connectors.SharePointOnline.Client
{
    public class SpContentTypeCollection
    {
        public SpContentTypeCollection(SpContentType[] contentTypes) => ContentTypes = contentTypes;

        public SpContentType[] ContentTypes { get; }

        /// <summary>
        /// The content type with this name, ignoring case; null when there is none.
        /// </summary>
        public SpContentType Find(string name)
            => ContentTypes.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
    }
}
