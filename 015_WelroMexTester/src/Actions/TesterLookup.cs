/*
 * Serves a lookup action that returns five fixed name/value pairs, optionally narrowed by the
 * "filter" lookup setting. It returns CannotReach when the connection's ShouldSucceed setting
 * parses as false.
 */
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace WelroMex.Tester.Actions;

internal class TesterLookup : ILookup
{
    private readonly Connector _connector;

    public TesterLookup(Connector connector)
    {
        _connector = connector;
    }

    public async Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings lookupSettings,
        CancellationToken cancellationToken)
    {
        if (bool.TryParse(connectionSettings[Connector.SHOULD_SUCCEED].Value, out var shouldSucceed) && !shouldSucceed)
        {
            return new LookupValuesResult
            {
                Status = StatusCodes.CannotReach, Errors = new List<string> { "Failed due to connection configuration" }
            };
        }

        // Each call builds a fresh list, so filtering never affects later calls.
        var values = new List<LookupValue>
        {
            new LookupValue { Name = "Value 1", Value = "value1" }, new LookupValue { Name = "Value 2", Value = "value2" },
            new LookupValue { Name = "Value 3", Value = "value3" }, new LookupValue { Name = "Value 4", Value = "value4" },
            new LookupValue { Name = "Value 5", Value = "value5" }
        };
        // An empty filter returns all five values.
        if (!string.IsNullOrEmpty(lookupSettings["filter"].Value))
        {
            var filter = lookupSettings["filter"].Value;
            // A value is kept when either its display name or its stored value contains the
            // filter, ignoring case. For example, "VALUE 3" keeps only "Value 3", "value" keeps
            // all five, and "6" keeps none.
            values = values.Where(x => x.Name.Contains(filter, StringComparison.OrdinalIgnoreCase) || x.Value.Contains(filter, StringComparison.OrdinalIgnoreCase)).ToList();
        }

        return new LookupValuesResult
        {
            Status = StatusCodes.Successful,
            Values = values
        };
    }

    public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
    {
        // Declares the filter as a required text box with an empty default.
        settingDefinitions.AddTextSetting("filter","Filter", "Limit the results to values that contain this value", TextBoxValidations.Required, string.Empty);
        return true;
    }
}
