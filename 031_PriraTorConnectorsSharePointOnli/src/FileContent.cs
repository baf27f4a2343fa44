namespace PriraTor.Connectors.SharePointOnline.Client
{
    /// <summary>
    /// A file to upload: its name, its length in bytes and its content.
    /// </summary>
    public class FileContent
    {
        public FileContent(string name, long length, Stream stream)
        {
            Name = name;
            Length = length;
            Stream = stream;
        }

        public string Name { get; }
        public long Length { get; }
        public Stream Stream { get; }

        public override string ToString() => Name;
    }
}
