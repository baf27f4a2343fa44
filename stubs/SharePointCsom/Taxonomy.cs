// Stands in for SharePoint's managed metadata client (Microsoft.SharePoint.Client.Taxonomy: the
// taxonomy session, term stores, term sets, terms and taxonomy fields; not served by any registry),
// as far as connector 030's client library 031 calls it.
namespace Microsoft.SharePoint.Client.Taxonomy;

public enum StringMatchOption { StartsWith = 0, ExactMatch = 1 }

public class TaxonomySession : ClientObject
{
    internal TaxonomySession(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public static TaxonomySession GetTaxonomySession(ClientRuntimeContext context) => new(context, context.RootPath("taxonomy"));

    public TermStoreCollection TermStores => Child<TermStoreCollection>("TermStores");
}

public class TermStore : ClientObject
{
    internal TermStore(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public TermSet GetTermSet(Guid termSetId) => Method<TermSet>("GetTermSet", termSetId);
}

public class TermStoreCollection : ClientObjectCollection<TermStore>
{
    internal TermStoreCollection(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public TermStore GetById(Guid id) => Method<TermStore>("GetById", id);
}

public class TermSet : ClientObject
{
    internal TermSet(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public Guid Id => Get<Guid>("Id");

    public TermCollection Terms => Child<TermCollection>("Terms");

    public Term GetTerm(Guid termId) => Method<Term>("GetTerm", termId);

    public TermCollection GetTerms(LabelMatchInformation labelMatchInformation) => Method<TermCollection>("GetTerms", labelMatchInformation);
}

public class Term : ClientObject
{
    internal Term(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public Guid Id => Get<Guid>("Id");

    public string Name => Get<string>("Name");

    public string Description => Get<string>("Description");

    public string PathOfTerm => Get<string>("PathOfTerm");

    public bool IsDeprecated => Get<bool>("IsDeprecated");

    public LabelCollection Labels => Child<LabelCollection>("Labels");

    public TermCollection Terms => Child<TermCollection>("Terms");
}

public class TermCollection : ClientObjectCollection<Term>
{
    internal TermCollection(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }
}

public class Label : ClientObject
{
    internal Label(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public string Value => Get<string>("Value");
}

public class LabelCollection : ClientObjectCollection<Label>
{
    internal LabelCollection(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }
}

/// <summary>
/// The context argument is not kept, and the class is not a client object, so it only holds plain
/// property values; in SharePoint's CSOM, LabelMatchInformation is a ClientObject created for the
/// context it is given.
/// </summary>
public sealed class LabelMatchInformation(ClientRuntimeContext context)
{
    public string TermLabel { get; set; }

    public bool DefaultLabelOnly { get; set; }

    public StringMatchOption StringMatchOption { get; set; }

    public int ResultCollectionSize { get; set; }

    public bool TrimUnavailable { get; set; }
}

public class TaxonomyField : Field
{
    internal TaxonomyField(ClientRuntimeContext context, ObjectPath path) : base(context, path) { }

    public Guid SspId => Get<Guid>("SspId");

    public Guid TermSetId => Get<Guid>("TermSetId");

    public bool AllowMultipleValues => Get<bool>("AllowMultipleValues");

    public void SetFieldValueByTerm(ListItem item, Term term, int lcid) => Call("SetFieldValueByTerm", item, term, lcid);

    public void SetFieldValueByCollection(ListItem item, IEnumerable<Term> terms, int lcid) => Call("SetFieldValueByCollection", item, terms, lcid);
}
