// Stands in for Apache Chemistry DotCMIS (not served by any registry): the data interfaces, enums
// and exception that connector 027 uses, as far as it uses them.
namespace DotCMIS.Enums
{
    public enum PropertyType { Boolean, Id, Integer, DateTime, Decimal, Html, String, Uri }

    public enum IncludeRelationshipsFlag { None, Source, Target, Both }

    [Flags]
    public enum Updatability { ReadOnly = 0, ReadWrite = 1, WhenCheckedOut = 2, OnCreate = 4 }
}

namespace DotCMIS.Exceptions
{
    /// <summary>
    /// A CMIS call the server refused: Code is its HTTP status, ErrorContent the answer's body.
    /// </summary>
    public class CmisBaseException(string message, long? code = null, string errorContent = null, Exception inner = null) : Exception(message, inner)
    {
        public long? Code { get; } = code;

        public string ErrorContent { get; } = errorContent;
    }
}

namespace DotCMIS.Data
{
    using DotCMIS.Enums;

    public interface IPropertyData
    {
        string Id { get; }
        string DisplayName { get; }
        string QueryName { get; }
        IList<object> Values { get; }
        object FirstValue { get; }
    }

    public interface IPropertyDefinition
    {
        string Id { get; }
        string DisplayName { get; }
        string QueryName { get; }
        PropertyType PropertyType { get; }
        bool? IsRequired { get; }
        bool? IsQueryable { get; }
        Updatability Updatability { get; }
    }

    public interface IPropertyStringDefinition : IPropertyDefinition
    {
        long? MaxLength { get; }
    }

    public interface IContentStream
    {
        string FileName { get; }
        string MimeType { get; }
        long? Length { get; }
        Stream Stream { get; }
    }

    public interface IRepositoryInfo
    {
        string Id { get; }
        string RootFolderId { get; }
    }
}

namespace DotCMIS.Data.Impl
{
    public class ContentStream : DotCMIS.Data.IContentStream
    {
        public string FileName { get; set; }
        public string MimeType { get; set; }
        public long? Length { get; set; }
        public Stream Stream { get; set; }
    }
}
