// Stands in for SharePoint's client object model runtime (Microsoft.SharePoint.Client.Runtime:
// ClientRuntimeContext, ClientContext, ClientObject and its collections, ClientResult, the request
// executor; not served by any registry), as far as connector 030's client library 031 calls it.
// Load, LoadQuery and the methods of the client objects queue actions; ExecuteQuery sends them as
// one JSON batch to {web}/_vti_bin/client.svc/ProcessQuery through an HttpWebRequest (so
// OnExecutingWebRequest can add its headers) and fills the objects from the answer. The wire format
// is this stand-in's own, answered by stubs/RemoteApis/SharePoint.cs:
//   request  { "actions": [ { "load": path, "include": [names] } | { "call": path, "method": m, "args": [..] } ] }
//   path     { "id": n, "root": "web" } | { "id": n, "parent": path, "prop": p } | { "id": n, "parent": path, "method": m, "args": [..] } | { "ref": r }
//   answer   { "results": [..], "objects": { "<id>": entry }, "error": { "message", "type" } }
//   entry    { "ref": r, "data": { properties }, "include": { name: entry } } or, for a collection, { "data": { "items": [entry] } }
// Where clauses of LoadQuery are applied to the items the server answers; "include" names the
// object-valued members that Load and Include ask for.
using System.Collections;
using System.Linq.Expressions;
using System.Net;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;

namespace Microsoft.SharePoint.Client;

/// <summary>
/// How the server reaches an object. The owner's current path is used, so an object the server has
/// named since (a new list item) is reached by that name rather than made again.
/// </summary>
internal sealed class ObjectPath
{
    public int Id;
    public ClientObject Owner;
    public string Root, Property, Method, Ref;
    public object[] Args;

    public JsonObject ToJson() => Ref != null ? new JsonObject { ["ref"] = Ref } : new JsonObject
    {
        ["id"] = Id, ["root"] = Root, ["parent"] = Owner?.Path.ToJson(), ["prop"] = Property, ["method"] = Method,
        ["args"] = Args == null ? null : new JsonArray(Args.Select(Wire.Value).ToArray()),
    };
}

internal static class Wire
{
    public static readonly JsonSerializerOptions Json = new() { Converters = { new JsonStringEnumConverter() } };

    public static JsonNode Value(object value) => value switch
    {
        null => null,
        ClientObject o => new JsonObject { ["path"] = o.Path.ToJson() },
        Guid g => g.ToString(),
        Enum e => e.ToString(),
        string or bool or int or long or double => JsonSerializer.SerializeToNode(value),
        byte[] bytes => new JsonObject { ["bytes"] = Convert.ToBase64String(bytes) },
        Stream stream => Value(ReadAll(stream)),
        IDictionary map => new JsonObject(map.Keys.Cast<object>().Select(k => KeyValuePair.Create(k.ToString(), Value(map[k])))),
        IEnumerable items => new JsonArray(items.Cast<object>().Select(Value).ToArray()),
        _ => new JsonObject(value.GetType().GetProperties().Where(p => p.GetIndexParameters().Length == 0)
            .Select(p => KeyValuePair.Create(p.Name, Value(p.GetValue(value))))),
    };

    /// <summary>
    /// A field value as the server gave it: text, number, yes/no, or a Guid ({ "Guid": "..." }).
    /// </summary>
    public static object Plain(JsonNode node) => node switch
    {
        null => null,
        JsonObject o when o["Guid"] != null => Guid.Parse((string)o["Guid"]),
        JsonValue v when v.TryGetValue(out string s) => s,
        JsonValue v when v.TryGetValue(out bool b) => b,
        JsonValue v when v.TryGetValue(out int i) => i,
        JsonValue v => v.GetValue<double>(),
        _ => node.ToJsonString(),
    };

    private static byte[] ReadAll(Stream stream)
    {
        using var copy = new MemoryStream();
        stream.CopyTo(copy);
        return copy.ToArray();
    }
}

public class ClientRuntimeContext : IDisposable
{
    private readonly List<(JsonObject Action, Action<JsonNode> Apply)> _pending = new();
    private readonly Dictionary<int, ClientObject> _tracked = new();
    private int _lastId;

    public ClientRuntimeContext(string webFullUrl) => Url = webFullUrl;

    public string Url { get; }

    public int RequestTimeout { get; set; } = 180000;

    public bool DisableReturnValueCache { get; set; }

    public string TraceCorrelationId { get; set; }

    internal ObjectPath NewPath(ClientObject owner, string property = null, string method = null, params object[] args)
        => new() { Id = ++_lastId, Owner = owner, Property = property, Method = method, Args = method == null ? null : args };

    internal ObjectPath RootPath(string root) => new() { Id = ++_lastId, Root = root };

    internal void Track(ClientObject clientObject)
    {
        if (clientObject.Path.Ref == null) _tracked[clientObject.Path.Id] = clientObject;
    }

    internal void Queue(JsonObject action, Action<JsonNode> apply) => _pending.Add((action, apply));

    /// <summary>
    /// A call on the context's web for services that the client library reaches statically.
    /// </summary>
    internal ClientResult<T> CallOnWeb<T>(string method, Func<JsonNode, T> read, params object[] args)
    {
        var result = new ClientResult<T>();
        Queue(new JsonObject { ["call"] = RootPath("web").ToJson(), ["method"] = method, ["args"] = Wire.Value(args) }, n => result.Value = read(n));
        return result;
    }

    public void Load<T>(T clientObject, params Expression<Func<T, object>>[] retrievals) where T : ClientObject
    {
        ArgumentNullException.ThrowIfNull(clientObject);
        Queue(new JsonObject { ["load"] = clientObject.Path.ToJson() }, n => clientObject.Populate(n.AsObject()));
        foreach (var member in ObjectMembers(typeof(T), retrievals))
        {
            Load((ClientObject)member.GetValue(clientObject));
        }
    }

    public IEnumerable<T> LoadQuery<T>(ClientQuery<T> query) where T : ClientObject
    {
        var result = new List<T>();
        var includes = new JsonArray(query.Includes.Select(i => (JsonNode)i).ToArray());
        Queue(new JsonObject { ["load"] = query.Source.Path.ToJson(), ["include"] = includes },
            n => result.AddRange(ClientObjectCollection<T>.Items(this, n.AsObject()).Where(i => query.Filters.All(f => f(i)))));
        return result;
    }

    /// <summary>
    /// The members of T that retrievals name whose values are client objects (loaded with it).
    /// </summary>
    internal static IEnumerable<PropertyInfo> ObjectMembers(Type type, IEnumerable<LambdaExpression> retrievals)
    {
        foreach (var retrieval in retrievals)
        {
            var node = retrieval.Body;
            while (node is not MemberExpression { Expression: ParameterExpression } && node != null)
            {
                node = node switch
                {
                    UnaryExpression u => u.Operand,
                    MethodCallExpression c => c.Object,
                    MemberExpression m => m.Expression,
                    _ => null,
                };
            }

            if (node is MemberExpression { Member: PropertyInfo property } && typeof(ClientObject).IsAssignableFrom(property.PropertyType))
            {
                yield return type.GetProperty(property.Name);
            }
        }
    }

    public virtual void ExecuteQuery()
    {
        var request = new ClientRequest(_pending.ToList());
        _pending.Clear();
        Send(request);
    }

    public void RetryQuery(ClientRequest request) => Send(request);

    protected virtual void OnExecutingWebRequest(WebRequestEventArgs args)
    {
    }

    private void Send(ClientRequest request)
    {
        if (request.Actions.Count == 0) return;

        var web = (HttpWebRequest)WebRequest.Create(Url.TrimEnd('/') + "/_vti_bin/client.svc/ProcessQuery");
        web.Method = "POST";
        web.ContentType = "application/json";
        web.Timeout = RequestTimeout;
        if (TraceCorrelationId != null) web.Headers["SPResponseGuid"] = TraceCorrelationId;
        OnExecutingWebRequest(new WebRequestEventArgs(new WebRequestExecutor(web)));

        JsonObject answer;
        try
        {
            using (var body = web.GetRequestStream()) body.Write(request.Body);
            using var response = web.GetResponse();
            answer = JsonNode.Parse(response.GetResponseStream())!.AsObject();
        }
        catch (WebException ex)
        {
            ex.Data["ClientRequest"] = new ClientRequestWrapper(request);
            throw;
        }

        foreach (var (id, entry) in answer["objects"].AsObject())
        {
            if (_tracked.TryGetValue(int.Parse(id), out var clientObject)) clientObject.Populate(entry.AsObject());
        }

        var results = answer["results"].AsArray();
        for (var i = 0; i < results.Count; i++)
        {
            request.Actions[i].Apply?.Invoke(results[i]);
        }

        if (answer["error"] is JsonObject error)
        {
            throw new ServerException((string)error["message"], (string)error["type"]);
        }
    }

    /// <summary>
    /// Holds no connection between requests, so there is nothing to release; queued actions stay.
    /// </summary>
    public void Dispose()
    {
    }
}

public class ClientContext : ClientRuntimeContext
{
    private Web _web;

    public ClientContext(Uri webFullUrl) : base(webFullUrl.ToString())
    {
    }

    public Web Web => _web ??= new Web(this, RootPath("web"));

    public T CastTo<T>(ClientObject obj) where T : ClientObject => ClientObject.Create<T>(this, NewPath(obj, property: "."));
}

/// <summary>
/// One batch of queued actions, kept so a failed batch can be sent again.
/// </summary>
public sealed class ClientRequest
{
    internal ClientRequest(List<(JsonObject Action, Action<JsonNode> Apply)> actions)
    {
        Actions = actions;
        Body = JsonSerializer.SerializeToUtf8Bytes(new JsonObject { ["actions"] = new JsonArray(actions.Select(a => (JsonNode)a.Action).ToArray()) });
    }

    internal List<(JsonObject Action, Action<JsonNode> Apply)> Actions { get; }

    internal byte[] Body { get; }
}

public sealed class ClientRequestWrapper(ClientRequest value)
{
    public ClientRequest Value { get; } = value;
}

public sealed class WebRequestExecutor(HttpWebRequest webRequest)
{
    public HttpWebRequest WebRequest { get; } = webRequest;

    public WebHeaderCollection RequestHeaders => WebRequest.Headers;
}

public sealed class WebRequestEventArgs(WebRequestExecutor executor) : EventArgs
{
    public WebRequestExecutor WebRequestExecutor { get; } = executor;
}

public class ServerException(string message, string serverErrorTypeName) : Exception(message)
{
    public string ServerErrorTypeName { get; } = serverErrorTypeName;
}

public class PropertyOrFieldNotInitializedException(string name)
    : InvalidOperationException($"The property or field '{name}' has not been initialized. It has not been requested or the request has not been executed.");

public sealed class ClientResult<T>
{
    public T Value { get; internal set; }
}

public class ClientObject
{
    private readonly Dictionary<string, ClientObject> _children = new();

    internal ClientObject(ClientRuntimeContext context, ObjectPath path)
    {
        Context = context;
        Path = path;
        context.Track(this);
    }

    public ClientRuntimeContext Context { get; }

    internal ObjectPath Path { get; private set; }

    internal JsonObject Data { get; private set; }

    public bool IsPropertyAvailable(string propertyName) => Data?.ContainsKey(propertyName) == true;

    public bool IsObjectPropertyInstantiated(string propertyName) => _children.TryGetValue(propertyName, out var child) && child.Data != null;

    internal static T Create<T>(ClientRuntimeContext context, ObjectPath path) where T : ClientObject
        => (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, [context, path], null);

    internal T Get<T>(string name)
    {
        if (Data == null || !Data.TryGetPropertyValue(name, out var value)) throw new PropertyOrFieldNotInitializedException(name);
        return value == null ? default : value.Deserialize<T>(Wire.Json);
    }

    internal T Child<T>(string name) where T : ClientObject
    {
        if (!_children.TryGetValue(name, out var child)) _children[name] = child = Create<T>(Context, Context.NewPath(this, property: name));
        return (T)child;
    }

    internal T Method<T>(string name, params object[] args) where T : ClientObject => Create<T>(Context, Context.NewPath(this, method: name, args: args));

    internal void Call(string name, params object[] args) => Call<object>(name, _ => null, args);

    internal ClientResult<T> Call<T>(string name, Func<JsonNode, T> read, params object[] args)
    {
        var result = new ClientResult<T>();
        Context.Queue(new JsonObject { ["call"] = Path.ToJson(), ["method"] = name, ["args"] = Wire.Value(args) }, n => result.Value = read(n));
        return result;
    }

    internal virtual void Populate(JsonObject entry)
    {
        if (entry["ref"] is JsonNode reference) Path = new ObjectPath { Ref = (string)reference };
        Data = entry["data"] as JsonObject;
        foreach (var (name, included) in entry["include"] as JsonObject ?? new JsonObject())
        {
            ((ClientObject)GetType().GetProperty(name)!.GetValue(this)).Populate(included.AsObject());
        }
    }
}

public class ClientObjectCollection<T> : ClientObject, IEnumerable<T> where T : ClientObject
{
    private List<T> _items = new();

    internal ClientObjectCollection(ClientRuntimeContext context, ObjectPath path) : base(context, path)
    {
    }

    public int Count => _items.Count;

    public T this[int index] => _items[index];

    public ClientQuery<T> Where(Expression<Func<T, bool>> predicate) => new ClientQuery<T>(this).Where(predicate);

    public ClientQuery<T> Include(params Expression<Func<T, object>>[] retrievals) => new ClientQuery<T>(this).Include(retrievals);

    internal static List<T> Items(ClientRuntimeContext context, JsonObject entry)
        => entry["data"]["items"].AsArray().Select(i =>
        {
            var item = Create<T>(context, new ObjectPath { Ref = (string)i["ref"] });
            item.Populate(i.AsObject());
            return item;
        }).ToList();

    internal override void Populate(JsonObject entry)
    {
        base.Populate(entry);
        _items = Items(Context, entry);
    }

    public IEnumerator<T> GetEnumerator() => _items.GetEnumerator();

    IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
}

/// <summary>
/// What LoadQuery loads: a collection, the items it keeps, and the object members it includes.
/// </summary>
public sealed class ClientQuery<T>(ClientObjectCollection<T> source) where T : ClientObject
{
    internal ClientObjectCollection<T> Source { get; } = source;

    internal List<Func<T, bool>> Filters { get; } = new();

    internal List<string> Includes { get; } = new();

    public ClientQuery<T> Where(Expression<Func<T, bool>> predicate)
    {
        Filters.Add(predicate.Compile());
        return this;
    }

    public ClientQuery<T> Include(params Expression<Func<T, object>>[] retrievals)
    {
        Includes.AddRange(ClientRuntimeContext.ObjectMembers(typeof(T), retrievals).Select(p => p.Name));
        return this;
    }

    public ClientQuery<T> IncludeWithDefaultProperties(params Expression<Func<T, object>>[] retrievals) => Include(retrievals);
}
