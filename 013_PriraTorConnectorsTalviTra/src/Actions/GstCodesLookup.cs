/*
 * Turns the full GST code list into lookup values whose name and value are built from text formats
 * chosen in the lookup settings. SettingDefinitions declares the two formats, and
 * LookupValuesAsync reads them and creates a client. It then fetches the list through a repository
 * given the context's memory cache, and converts each code with the nested converter. Every
 * failure, whether from the factory, the repository or a thrown exception, is returned as a
 * connection error.
 */
using System.Linq;
using PriraTor.TalviTra.WebApi.AccountsPayable;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.TalviTra.Actions;

internal sealed class GstCodesLookup : ILookup
{
    private const string NameFormat = "NameFormat";
    private const string ValueFormat = "ValueFormat";

    private readonly IAuthorityClientFactoryProvider _clientFactoryProvider;

    public GstCodesLookup(IAuthorityClientFactoryProvider clientFactoryProvider)
    {
        _clientFactoryProvider = clientFactoryProvider;
    }

    public bool SettingDefinitions(IContext context, ISettings settingsDefinitions)
    {
        // The defaults show the description as the name and the code as the value. Each format is
        // handed to ObjectPlaceholderReplacer together with the GstCodeData being converted.
        settingsDefinitions.AddTextSetting(NameFormat, "Name Format", "Format the Lookup Name", TextBoxValidations.None, "{Description}");
        settingsDefinitions.AddTextSetting(ValueFormat, "Value Format", "Format the Lookup Value", TextBoxValidations.None, "{Code}");

        return true;
    }

    public async Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings lookupSettings, CancellationToken cancellationToken)
    {
        try
        {
            // The formats are read once and shared by every converted value.
            var nameFormat = lookupSettings[NameFormat].Value;
            var valueFormat = lookupSettings[ValueFormat].Value;
            var valueConverter = new LookupValueConverter(context.Logger, nameFormat, valueFormat);

            var clientFactoryCreateResult = _clientFactoryProvider.Create(context, connectionSettings);
            if (clientFactoryCreateResult.IsFailed)
            {
                return new LookupValuesResult(StatusCodes.CONNECTION_ERROR, clientFactoryCreateResult.Errors.Select(x => x.Message));
            }

            var clientFactory = clientFactoryCreateResult.Value;
            using var client = clientFactory.Create<AccountsPayableOcrClient>();

            // The repository gets the client's base address through the cache key factory,
            // together with the memory cache taken from the context.
            var cacheKeyFactory = new CacheKeyFactory(clientFactory.BaseAddress);
            var memoryCache = context.GetService<IMemoryCache>();
            var repository = new GstCodesRepository(client, cacheKeyFactory, memoryCache, context.Logger);
            var queryResult = await repository.ListAsync(cancellationToken).ConfigureAwait(false);

            if (queryResult.IsFailed)
            {
                return new LookupValuesResult(StatusCodes.CONNECTION_ERROR, queryResult.Errors.Select(x => x.Message));
            }

            var lookupValues = queryResult.Value.Select(valueConverter.Convert)
                .ToArray();

            return new LookupValuesResult(StatusCodes.OK, lookupValues);
        }
        catch (Exception ex)
        {
            context.Logger.LogWarning(ex, "Lookup gst codes failed. Ex={ex}", ex);
            return new LookupValuesResult(StatusCodes.CONNECTION_ERROR, ex.Message);
        }
    }

    /// <summary>
    /// Holds the two formats so that its Convert method can be passed straight to Select.
    /// </summary>
    private class LookupValueConverter
    {
        private readonly ILogger _logger;
        private readonly string _nameFormat;
        private readonly string _valueFormat;

        public LookupValueConverter(ILogger logger, string nameFormat, string valueFormat)
        {
            _logger = logger;
            _nameFormat = nameFormat;
            _valueFormat = valueFormat;
        }

        public LookupValue Convert(GstCodeData gstCodeData)
        {
            var lookupValue = new LookupValue
            {
                Name = ObjectPlaceholderReplacer.Replace(_logger, _nameFormat, gstCodeData),
                Value = ObjectPlaceholderReplacer.Replace(_logger, _valueFormat, gstCodeData)
            };

            // Missing numeric and flag values become empty strings, while RoundingMethod is copied
            // as it is and can stay null.
            lookupValue.Attributes = new Dictionary<string, string?>
            {
                ["CalculationRate"] = gstCodeData.CalculationRate?.ToString() ?? string.Empty,
                ["IsGstExclusive"] = gstCodeData.IsGstExclusive?.ToString() ?? string.Empty,
                ["RoundingAmount"] = gstCodeData.RoundingAmount?.ToString() ?? string.Empty,
                ["RoundingMethod"] = gstCodeData.RoundingMethod
            };

            return lookupValue;
        }
    }
}
