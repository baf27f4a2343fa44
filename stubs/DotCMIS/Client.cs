// Stands in for Apache Chemistry DotCMIS (not served by any registry): the client API (session,
// objects, properties, types, queries) as far as connector 027 calls it. Objects are read from and
// written to the repository through the session's binding (Binding.cs); nothing is cached.
using System.Text.Json.Nodes;
using DotCMIS.Binding;
using DotCMIS.Client.Impl.Cache;
using DotCMIS.Data;
using DotCMIS.Data.Impl;
using DotCMIS.Enums;

namespace DotCMIS.Client
{
    public interface IObjectId
    {
        string Id { get; }
    }

    public interface IOperationContext
    {
    }

    public interface IObjectFactory
    {
    }

    public interface ITree<T>
    {
        T Item { get; }
        IList<ITree<T>> Children { get; }
    }

    public interface IProperty : IPropertyData
    {
        bool IsMultiValued { get; }
        object Value { get; }
        string ValueAsString { get; }
    }

    public interface ICmisObject : IObjectId
    {
        string Name { get; }
        IList<IProperty> Properties { get; }
        IProperty GetProperty(string propertyId);
        object GetPropertyValue(string propertyId);
        ICmisObject UpdateProperties(IDictionary<string, object> properties, bool refresh);
    }

    public interface IFileableCmisObject : ICmisObject
    {
    }

    public interface IFolder : IFileableCmisObject
    {
        IEnumerable<ICmisObject> GetChildren(IOperationContext context, bool includePathSegments);
    }

    public interface IDocument : IFileableCmisObject
    {
        bool? IsLatestVersion { get; }
        string VersionLabel { get; }
        IList<IDocument> GetAllVersions(IOperationContext context);
        IContentStream GetContentStream();
    }

    public interface IQueryResult
    {
        IList<IPropertyData> Properties { get; }
        object GetPropertyValueById(string propertyId);
    }

    public interface IObjectType
    {
        string Id { get; }
        IList<IPropertyDefinition> PropertyDefinitions { get; }

        /// <summary>
        /// The property's definition, or null when the type has no such property.
        /// </summary>
        IPropertyDefinition GetProperty(string propertyId);
        bool HasProperty(string propertyId);
    }

    public interface ISession
    {
        IRepositoryInfo RepositoryInfo { get; }
        ICmisBinding Binding { get; }
        ICmisObject GetObject(IObjectId objectId);
        ICmisObject GetObject(IObjectId objectId, IOperationContext context);
        ICmisObject GetObject(string objectId);
        ICmisObject GetObject(string objectId, IOperationContext context);
        ICmisObject GetObjectByPath(string path, IOperationContext context);
        IObjectType GetTypeDefinition(string typeId);
        IEnumerable<IQueryResult> Query(string statement, bool searchAllVersions, IOperationContext context);
        IObjectId CreateItem(IDictionary<string, object> properties, IObjectId folderId);
        IObjectId CreateRelationship(IDictionary<string, object> properties);
    }
}

namespace DotCMIS.Client.Impl.Cache
{
    public interface ICache
    {
    }
}

namespace DotCMIS.Client.Impl
{
    public class SessionFactory
    {
        public static SessionFactory NewInstance() => new();

        /// <summary>
        /// Reads the repository's service document at the AtomPub URL parameter.
        /// </summary>
        public ISession CreateSession(IDictionary<string, string> parameters, IObjectFactory objectFactory, AbstractAuthenticationProvider authenticationProvider, ICache cache)
        {
            // Only the AtomPub URL is read from the parameters; unlike DotCMIS, the repository id
            // parameter is not used, objectFactory and cache are ignored, and a null provider
            // leaves requests unauthenticated instead of one being built from the user and
            // password parameters.
            var channel = new Channel(parameters["org.apache.chemistry.dotcmis.binding.atompub.url"], authenticationProvider);
            var service = channel.Get("");
            channel.BaseUrl = service["repositoryUrl"]!.GetValue<string>().TrimEnd('/') + "/";
            return new Session(channel, new RepositoryInfo(service["repositoryId"]!.GetValue<string>(), service["rootFolderId"]!.GetValue<string>()));
        }
    }

    public class ObjectId(string id) : IObjectId
    {
        public string Id { get; } = id;
    }

    /// <summary>
    /// Accepted for the calls' sake; the stand-in always reads every property and every item.
    /// </summary>
    public class OperationContext(HashSet<string> filter, bool includeAcls, bool includeAllowableActions, bool includePolicies, IncludeRelationshipsFlag includeRelationships,
        HashSet<string> renditionFilter, bool includePathSegments, string orderBy, bool cacheEnabled, int maxItemsPerPage) : IOperationContext
    {
    }

    internal record RepositoryInfo(string Id, string RootFolderId) : IRepositoryInfo;

    internal sealed class Session(Channel channel, IRepositoryInfo repositoryInfo) : ISession
    {
        public IRepositoryInfo RepositoryInfo { get; } = repositoryInfo;

        public ICmisBinding Binding => channel;

        public ICmisObject GetObject(IObjectId objectId) => GetObject(objectId.Id);

        public ICmisObject GetObject(IObjectId objectId, IOperationContext context) => GetObject(objectId.Id);

        public ICmisObject GetObject(string objectId) => Read(channel.Get("object", ("id", objectId)));

        public ICmisObject GetObject(string objectId, IOperationContext context) => GetObject(objectId);

        public ICmisObject GetObjectByPath(string path, IOperationContext context) => Read(channel.Get("path", ("path", path)));

        public IObjectType GetTypeDefinition(string typeId) => new ObjectType(channel.Get("type", ("id", typeId)));

        /// <summary>
        /// All results come in one request and are listed at once, where DotCMIS pages through them
        /// lazily; the context's page size is ignored.
        /// </summary>
        public IEnumerable<IQueryResult> Query(string statement, bool searchAllVersions, IOperationContext context)
            => channel.Post("query", new { statement, searchAllVersions }).AsArray().Select(r => (IQueryResult)new QueryResult(Properties(r))).ToList();

        public IObjectId CreateItem(IDictionary<string, object> properties, IObjectId folderId)
            => new ObjectId(channel.Post("item", new { properties }, ("folderId", folderId.Id))["id"]!.GetValue<string>());

        public IObjectId CreateRelationship(IDictionary<string, object> properties)
            => new ObjectId(channel.Post("relationship", new { properties })["id"]!.GetValue<string>());

        /// <summary>
        /// Only documents and folders get their own classes; relationships, policies and other base
        /// types come back as a plain CmisObject, where DotCMIS gives IRelationship or IPolicy
        /// objects.
        /// </summary>
        internal CmisObject Read(JsonNode node) => node["baseTypeId"]?.GetValue<string>() switch
        {
            "cmis:document" => new Document(this, node),
            "cmis:folder" => new Folder(this, node),
            _ => new CmisObject(this, node)
        };

        internal IList<IDocument> Versions(string id) => channel.Get("versions", ("id", id)).AsArray().Select(v => (IDocument)Read(v)).ToList();

        internal IEnumerable<ICmisObject> Children(string id) => channel.Get("children", ("id", id)).AsArray().Select(c => (ICmisObject)Read(c)).ToList();

        internal JsonNode Update(string id, IDictionary<string, object> properties) => channel.Post("properties", new { properties }, ("id", id));

        internal IContentStream Content(string id, string fileName)
        {
            using var response = channel.Send("GET", "content", [("id", id)], null);
            var stream = new MemoryStream();
            response.GetResponseStream().CopyTo(stream);
            stream.Position = 0;
            return new ContentStream { FileName = fileName, MimeType = response.ContentType, Length = stream.Length, Stream = stream };
        }

        internal static List<Property> Properties(JsonNode node) => node["properties"]!.AsArray().Select(p => new Property(p)).ToList();
    }

    internal class CmisObject(Session session, JsonNode node) : ICmisObject
    {
        protected Session Session { get; } = session;

        private List<Property> _properties = Session.Properties(node);

        public string Id => GetPropertyValue("cmis:objectId") as string;

        public string Name => GetPropertyValue("cmis:name") as string;

        public IList<IProperty> Properties => _properties.ToList<IProperty>();

        public IProperty GetProperty(string propertyId) => _properties.FirstOrDefault(p => p.Id == propertyId);

        public object GetPropertyValue(string propertyId) => GetProperty(propertyId)?.Value;

        public ICmisObject UpdateProperties(IDictionary<string, object> properties, bool refresh)
        {
            var updated = Session.Update(Id, properties);
            if (refresh)
            {
                _properties = Session.Properties(updated);
            }

            return this;
        }
    }

    internal sealed class Folder(Session session, JsonNode node) : CmisObject(session, node), IFolder
    {
        /// <summary>
        /// Every child arrives in one request, and context and includePathSegments are ignored,
        /// unlike DotCMIS, whose children are paged.
        /// </summary>
        public IEnumerable<ICmisObject> GetChildren(IOperationContext context, bool includePathSegments) => Session.Children(Id);
    }

    internal sealed class Document(Session session, JsonNode node) : CmisObject(session, node), IDocument
    {
        public bool? IsLatestVersion => GetPropertyValue("cmis:isLatestVersion") as bool?;

        public string VersionLabel => GetPropertyValue("cmis:versionLabel") as string;

        public IList<IDocument> GetAllVersions(IOperationContext context) => Session.Versions(Id);

        public IContentStream GetContentStream() => Session.Content(Id, GetPropertyValue("cmis:contentStreamFileName") as string);
    }

    internal sealed class QueryResult(List<Property> properties) : IQueryResult
    {
        public IList<IPropertyData> Properties => properties.ToList<IPropertyData>();

        public object GetPropertyValueById(string propertyId) => properties.FirstOrDefault(p => p.Id == propertyId)?.Value;
    }

    /// <summary>
    /// A property as the repository sends it: id, names, type and values; DateTime values come as
    /// ISO text, the others as JSON numbers, booleans or strings.
    /// </summary>
    internal sealed class Property : IProperty
    {
        public Property(JsonNode node)
        {
            Id = node["id"]!.GetValue<string>();
            DisplayName = node["displayName"]?.GetValue<string>();
            QueryName = node["queryName"]?.GetValue<string>();
            IsMultiValued = node["multiValued"]?.GetValue<bool>() ?? false;
            var type = node["type"]?.GetValue<string>();
            Values = node["values"]!.AsArray().Select(v => ObjectType.Value(v, type)).ToList();
        }

        public string Id { get; }
        public string DisplayName { get; }
        public string QueryName { get; }
        public bool IsMultiValued { get; }
        public IList<object> Values { get; }
        public object FirstValue => Values.FirstOrDefault();
        public object Value => IsMultiValued ? Values : FirstValue;
        public string ValueAsString => FirstValue == null ? null : Convert.ToString(FirstValue, System.Globalization.CultureInfo.InvariantCulture);
    }

    internal sealed class ObjectType(JsonNode node) : IObjectType
    {
        public string Id { get; } = node["id"]!.GetValue<string>();

        public IList<IPropertyDefinition> PropertyDefinitions { get; } = node["propertyDefinitions"]!.AsArray().Select(Definition).ToList();

        public IPropertyDefinition GetProperty(string propertyId) => PropertyDefinitions.FirstOrDefault(p => p.Id == propertyId);

        public bool HasProperty(string propertyId) => GetProperty(propertyId) != null;

        private static IPropertyDefinition Definition(JsonNode p)
        {
            // Every definition is a string definition whatever its PropertyType, unlike DotCMIS,
            // which gives the matching typed definition; a missing propertyType counts as String
            // and a missing updatability as ReadWrite.
            var definition = new PropertyDefinition
            {
                Id = p["id"]!.GetValue<string>(),
                DisplayName = p["displayName"]?.GetValue<string>(),
                QueryName = p["queryName"]?.GetValue<string>(),
                PropertyType = Enum.Parse<PropertyType>(p["propertyType"]?.GetValue<string>() ?? "String"),
                IsRequired = p["required"]?.GetValue<bool>(),
                IsQueryable = p["queryable"]?.GetValue<bool>(),
                Updatability = Enum.Parse<Updatability>(p["updatability"]?.GetValue<string>() ?? "ReadWrite"),
                MaxLength = p["maxLength"]?.GetValue<long>()
            };
            return definition;
        }

        /// <summary>
        /// Values are typed by their JSON kind, not by the property type: a whole number gives long
        /// even for a Decimal property, where DotCMIS gives decimal, and a DateTime is parsed only
        /// when the node names its type, otherwise it stays text.
        /// </summary>
        internal static object Value(JsonNode value, string type)
        {
            if (value is not JsonValue v) return null;
            if (v.TryGetValue<bool>(out var b)) return b;
            if (v.TryGetValue<long>(out var l)) return l;
            if (v.TryGetValue<decimal>(out var d)) return d;
            var text = v.GetValue<string>();
            return type == nameof(PropertyType.DateTime) ? DateTime.Parse(text, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind) : text;
        }

        private sealed class PropertyDefinition : IPropertyStringDefinition
        {
            public string Id { get; init; }
            public string DisplayName { get; init; }
            public string QueryName { get; init; }
            public PropertyType PropertyType { get; init; }
            public bool? IsRequired { get; init; }
            public bool? IsQueryable { get; init; }
            public Updatability Updatability { get; init; }
            public long? MaxLength { get; init; }
        }
    }
}
