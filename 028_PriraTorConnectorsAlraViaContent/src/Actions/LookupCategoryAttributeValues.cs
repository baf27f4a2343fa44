/*
 * Builds a lookup list from the valid values of one attribute in a content server category. The
 * four settings declared in SettingDefinitions are read back by key in LookupValuesAsync. That
 * method creates a client, checks the inputs, fetches the category definition and narrows the
 * search to an attribute set's row attributes when a set name is given. It then finds the
 * attribute by display name and turns each of its valid values into a lookup entry according to
 * the attribute's popup type. Every failure, thrown or not, comes back as an Error result carrying
 * a message.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Extensions;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Lookup;
using PriraTor.WebApps.Connectors.Sdk.Authorisation;
using Microsoft.Extensions.Logging;
using AlraVia.ContentServer.Rest.Api.Clients;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest.Actions
{
    internal class LookupCategoryAttributeValues : ILookup
    {
        /// <summary>
        /// Setting keys shared by SettingDefinitions and LookupValuesAsync, so renaming one changes
        /// both the declared setting and the value read back.
        /// </summary>
        private const string CategoryId = "CategoryId";
        private const string AttributeSetName = "AttributeSetName";
        private const string AttributeName = "AttributeName";
        private const string DateFormat = "DateFormat";

        private readonly Connector _connector;

        public LookupCategoryAttributeValues(Connector connector)
        {
            _connector = connector ?? throw new ArgumentNullException(nameof(connector));
        }

        public bool SettingDefinitions(IContext context, ISettings settingDefinitions)
        {
            // Every setting defaults to empty except the date format, whose quoted hyphens are
            // taken literally by .NET date formatting.
            settingDefinitions.AddTextSetting(CategoryId, "Category ID", "The category the attribute belongs to.", TextBoxValidations.Default, "");
            settingDefinitions.AddTextSetting(AttributeSetName, "Attribute Set", "The name of the attribute set if applicable.", TextBoxValidations.Default, "");
            settingDefinitions.AddTextSetting(AttributeName, "Attribute", "The name of the attribute.", TextBoxValidations.Default, "");
            settingDefinitions.AddTextSetting(DateFormat, "Date Format", "The format to use for date values.", TextBoxValidations.Default, "yyyy'-'MM'-'dd");

            return true;
        }

        public async Task<LookupValuesResult> LookupValuesAsync(IContext context, ISettings connectionSettings, ClientAuthorisation clientAuthorisation, ISettings lookupSettings, CancellationToken cancellationToken)
        {
            try
            {
                // A failed client creation is passed back as the lookup result before any setting
                // is read or any request is made.
                var (ar, cs) = _connector.CreateContentServerClient(context.Logger, connectionSettings);
                if (ar.Status != StatusCodes.Success)
                    return ar.AsType<LookupValuesResult>();

                var categoryId = lookupSettings[CategoryId].Value;
                var attributeSetName = lookupSettings[AttributeSetName].Value;
                var attributeName = lookupSettings[AttributeName].Value;
                var dateFormat = lookupSettings[DateFormat].Value;

                // The id must parse as a long, so an empty or non-numeric value such as "12a"
                // stops here, while " 42 " parses to 42 because surrounding white space is
                // allowed.
                if (!long.TryParse(categoryId, out var id))
                {
                    context.Logger.LogWarning($"Category id is not valid: Value={categoryId}");
                    return new LookupValuesResult(StatusCodes.Error, $"Category id is not valid: Value={categoryId}");
                }

                // The set name may be empty, but the attribute name may not.
                if (string.IsNullOrEmpty(attributeName))
                {
                    context.Logger.LogWarning($"Attribute name is required to perform this operation.");
                    return new LookupValuesResult(StatusCodes.Error, $"Attribute name is required to perform this operation.");
                }

                context.Logger.LogInformation($"Getting category info: CategoryId={id}");
                var result = await new CategoryDefinitionQuery(context.Logger, cs)
                    .QueryByIdAsync(id, cancellationToken)
                    .ConfigureAwait(false);

                if (!result.Success)
                    return result.ToActionResult<LookupValuesResult>();

                var attributes = result.Value.Attributes;

                AttributeInfo attributeSet = null;
                // When a set name is given, the search for the attribute is confined to the set's
                // row definition; if that row or its attributes are null, the list becomes empty
                // and the lookup reports the attribute as not found.
                if (!string.IsNullOrEmpty(attributeSetName))
                {
                    // Set names are compared case-insensitively under the current culture, and the
                    // first match wins if names repeat.
                    attributeSet = attributes
                        .FirstOrDefault(i => string.Equals(i.DisplayName, attributeSetName, StringComparison.CurrentCultureIgnoreCase));

                    if (attributeSet != null)
                    {
                        attributes = attributeSet.RowInfo?.Attributes?.ToList() ?? new List<AttributeInfo>();
                    }
                    else
                    {
                        context.Logger.LogWarning($"Could not find attribute set '{attributeSetName}'.");
                        return new LookupValuesResult(StatusCodes.Error, $"Could not find attribute set '{attributeSetName}'.");
                    }
                }

                // With no set name this searches the category's top-level attributes, so "status"
                // matches "Status" and the first of any duplicates is used.
                var attribute = attributes
                    .FirstOrDefault(i => string.Equals(i.DisplayName, attributeName, StringComparison.CurrentCultureIgnoreCase));

                if (attribute == null)
                {
                    context.Logger.LogWarning($"Could not find attribute '{attributeName}'.");
                    return new LookupValuesResult(StatusCodes.Error, $"Could not find attribute '{attributeName}'.");
                }

                var values = new List<LookupValue>();

                // The type check sits inside the loop, so an unsupported type with no valid values
                // returns Success with an empty list, and it fails only once at least one value is
                // present.
                foreach (var item in attribute.ValidValues)
                {
                    switch (attribute.Type)
                    {
                        case AttributeTypes.DatePopup:
                            // Each cast assumes the value's runtime type fits the attribute type,
                            // and a failed cast reaches the catch below.
                            var dateValue = (DateTime)item;
                            // The date is formatted with the chosen format under the current
                            // culture, and the same text serves as display name and stored value.
                            values.Add(new LookupValue { Name = dateValue.ToString(dateFormat), Value = dateValue.ToString(dateFormat) });
                            break;
                        case AttributeTypes.IntegerPopup:
                            var intValue = (long)item;
                            // Invariant culture keeps the text independent of the server's locale.
                            values.Add(new LookupValue { Name = intValue.ToString(CultureInfo.InvariantCulture), Value = intValue.ToString(CultureInfo.InvariantCulture) });
                            break;
                        case AttributeTypes.RealPopup:
                            var realValue = (double)item;
                            // With invariant culture, 2.5 prints as "2.5" rather than "2,5".
                            values.Add(new LookupValue { Name = realValue.ToString(CultureInfo.InvariantCulture), Value = realValue.ToString(CultureInfo.InvariantCulture) });
                            break;
                        case AttributeTypes.StringPopup:
                            var stringValue = (string)item;
                            values.Add(new LookupValue { Name = stringValue, Value = stringValue });
                            break;
                        default:
                            context.Logger.LogWarning($"Attribute type not supported: Value='{attribute.Type}'.");
                            return new LookupValuesResult(StatusCodes.Error, $"Attribute type not supported: Value='{attribute.Type}'.");
                    }
                }

                // Entries keep the order in which the attribute lists its valid values.
                return new LookupValuesResult(StatusCodes.Success, values);
            }
            catch (Exception ex)
            {
                // The full exception text is logged, but only its message is returned in the Error
                // result.
                context.Logger.LogWarning(ex, ex.ToString());
                return new LookupValuesResult(StatusCodes.Error, ex.Message);
            }
        }
    }
}
