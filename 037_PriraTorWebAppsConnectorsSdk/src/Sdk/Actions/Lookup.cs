/*
 * Holds lookup results as name/value pairs, each with a string attribute map. LookupValuesResult
 * carries them as an action result and has three constructors: empty, status with error messages,
 * and status with values.
 */
namespace PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;

public interface ILookupValue
{
    string Name { get; }

    string Value { get; }

    Dictionary<string, string> Attributes { get; }
}

public class LookupValue : ILookupValue
{
    public string Name { get; set; }

    public string Value { get; set; }

    public Dictionary<string, string> Attributes { get; set; }
}

public class LookupValueList : List<LookupValue>
{
}

public class LookupValuesResult : ActionResult
{
    public LookupValuesResult()
    {
    }

    public LookupValuesResult(StatusCodes status, params IEnumerable<string> errorMessage) : base(status, errorMessage)
    {
    }

    public LookupValuesResult(StatusCodes status, IEnumerable<ILookupValue> values) : base(status)
    {
        // A null sequence is stored as empty, so readers can enumerate Values without a null
        // check.
        Values = values ?? Enumerable.Empty<ILookupValue>();
    }

    public IEnumerable<ILookupValue> Values { get; set; } = Enumerable.Empty<ILookupValue>();
}
