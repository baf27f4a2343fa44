using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions.Validation;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;

namespace WelroMex.Tester.Actions;

internal class TesterValidator : IValidator
{
    private readonly Connector _connector;


    public TesterValidator(Connector connector)
    {
        _connector = connector;
    }

    /// <summary>
    /// Define any the settings that you will require for the ValidateAsync call
    /// </summary>
    public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
    {
        //Define if settingDefinitions are needed
        settingDefinitions.AddTextSetting("fieldPlaceholder", "Field Placeholder", "Current Field Placeholder", TextBoxValidations.Required,"");
        return true;
    }

    /// <summary>
    /// Get the values from the designer metadata and return your validation of the values
    /// </summary>
    public ValueTask<ValidationResult> ValidateAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings validationSettings,
        CancellationToken cancellationToken)
    {
        // Unlike the other actions, a failure here returns a plain validation fail with no
        // CannotReach status or message.
        if (bool.TryParse(connectionSettings[Connector.SHOULD_SUCCEED].Value, out var shouldSucceed) && !shouldSucceed)
        {
            return ValueTask.FromResult(ValidationResult.Fail());
        }

        //Static placeholder example check for first testing
        return (validationSettings["fieldPlaceholder"].Value.ToString().Equals("test")) ? ValueTask.FromResult(ValidationResult.Pass()) : ValueTask.FromResult(ValidationResult.Fail());
    }
}
