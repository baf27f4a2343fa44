/*
 * Builds and flattens per-category attribute values for a content server connector.
 * UpdateAttributeValueAsync finds or appends a CategoryValue in the caller's list and fetches that
 * category's definition through the injected query on every call. It resolves the handle's names
 * to attribute ids. A plain attribute goes into the category's Attributes map; a set attribute
 * goes into a numbered row of an AttributeSetValue, and any missing rows are added first. The
 * caller owns the list, which is changed in place across calls, and FlattenValues later turns it
 * into one dictionary keyed by underscore-joined ids.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Library;
using PriraTor.Connectors.AlraVia.ContentServer.Rest.Library.Models;
using Microsoft.Extensions.Logging;
using AlraVia.ContentServer.Rest.Api.Clients;

namespace PriraTor.Connectors.AlraVia.ContentServer.Rest
{
    internal class CategoryValueBuilder
    {
        private readonly ILogger _logger;
        private readonly ICategoryDefinitionQuery _definitionQuery;


        public CategoryValueBuilder(ILogger logger,
            ICategoryDefinitionQuery definitionQuery)
        {
            _logger = logger;
            _definitionQuery = definitionQuery;
        }

        /// <summary>
        /// Matches on Id only. The version is applied only when a new entry is created, so an
        /// existing category keeps its first version even if a later handle carries a different
        /// one. A new entry gets an empty Name and is appended to the caller's list in place.
        /// </summary>
        private CategoryValue GetOrCreateCategoryById(List<CategoryValue> categories, long categoryId, int categoryVersion)
        {
            var categoryValue = categories.FirstOrDefault(category => category.Id == categoryId);

            if (categoryValue == null)
            {
                _logger.LogInformation("Adding category: ID={CategoryId} (Version={Version})", categoryId, categoryVersion);
                categoryValue = new CategoryValue
                {
                    Id = categoryId,
                    Name = string.Empty,
                    Version = categoryVersion
                };
                categories.Add(categoryValue);
            }

            return categoryValue;
        }

        /// <summary>
        /// Throws a plain Exception when the query reports failure, so the update stops before any
        /// value is written. The category entry may already have been appended to the list by then,
        /// because GetOrCreateCategoryById runs first.
        /// </summary>
        private async Task<CategoryInfo> GetCategoryInfoAsync(long categoryId, CancellationToken cancellationToken)
        {
            var definitionResult = await _definitionQuery.QueryByIdAsync(categoryId, cancellationToken)
                .ConfigureAwait(false);

             if (definitionResult.Success)
             {
                return definitionResult.Value;
            }

            throw new Exception($"Could not definition for category id {categoryId}. Error = {definitionResult.ErrorMessage}");
        }

        /// <summary>
        /// Updates the category value using the specified attribute handle
        /// </summary>
        /// <param name="categories">The list of category values</param>
        /// <param name="attributeHandle">The handle to the category's attribute</param>
        /// <param name="value">The new attribute value</param>
        /// <param name="cancellationToken">The cancellation token</param>
        /// <returns>A <see cref="Task"/></returns>
        /// <exception cref="Exception"></exception>
        public async Task UpdateAttributeValueAsync(List<CategoryValue> categories,
            CategoryAttributeHandle attributeHandle,
            object value,
            CancellationToken cancellationToken)
        {
            var categoryValue = GetOrCreateCategoryById(categories, attributeHandle.CategoryId, attributeHandle.CategoryVersion);

            // Retrieve information about the category from the API
            var categoryInfo = await GetCategoryInfoAsync(attributeHandle.CategoryId, cancellationToken).ConfigureAwait(false);

            // A null or empty SetName means a top-level attribute. Otherwise SetName names the
            // set, and Name is looked up among the set's row columns.
            if (string.IsNullOrEmpty(attributeHandle.SetName))
            {
                var attributeInfo = categoryInfo.FindAttributeByName(attributeHandle.Name) ?? throw new Exception("Could not find attribute info by name '" + attributeHandle.Name + "'");
                // An existing value for the same attribute id is reused, so repeated updates
                // overwrite the value instead of adding a duplicate.
                if (!categoryValue.Attributes.TryGetValue(attributeInfo.Id, out var attributeValue))
                {
                    attributeValue = new PrimitiveAttributeValue
                    {
                        Id = attributeInfo.Id,
                        Name = attributeInfo.DisplayName
                    };
                    categoryValue.Attributes[attributeInfo.Id] = attributeValue;
                }
                attributeValue.Value = value;
            }
            else
            {
                // The set is resolved with the same name lookup as plain attributes. Its RowInfo
                // supplies the column definitions that are searched next.
                var attributeSetInfo = categoryInfo.FindAttributeByName(attributeHandle.SetName) ?? throw new Exception("Could not find attribute set info by name '" + attributeHandle.SetName + "'");
                if (!categoryValue.AttributeSets.TryGetValue(attributeSetInfo.Id, out var attributeSetValue))
                {
                    attributeSetValue = new AttributeSetValue
                    {
                        Id = attributeSetInfo.Id,
                        Name = attributeSetInfo.DisplayName
                    };
                    categoryValue.AttributeSets[attributeSetInfo.Id] = attributeSetValue;
                }

                var attributeInfo = attributeSetInfo.RowInfo.FindAttributeByName(attributeHandle.Name) ?? throw new Exception("Could not find attribute info by name '" + attributeHandle.Name + "'");

                UpdateAttributeSetRows(attributeSetValue, attributeHandle.RowIndex, attributeInfo, value);
            }
        }

        private static void UpdateAttributeSetRow(RowValue rowValue,
            AttributeInfo attributeInfo,
            object value)
        {
            // Update the attribute value
            if (!rowValue.Attributes.TryGetValue(attributeInfo.Id, out var attributeValue))
            {
                attributeValue = new PrimitiveAttributeValue
                {
                    Id = attributeInfo.Id,
                    Name = attributeInfo.DisplayName
                };
                rowValue.Attributes[attributeValue.Id] = attributeValue;
            }
            attributeValue.Value = value;
        }

        private static void UpdateAttributeSetRows(AttributeSetValue attributeSet, int rowIndex,
            AttributeInfo attributeInfo, object value)
        {
            // Ensure that there are enough row values present
            while (attributeSet.Rows.Count < rowIndex + 1)
            {
                attributeSet.Rows.Add(new RowValue());
            }

            UpdateAttributeSetRow(attributeSet.Rows[rowIndex], attributeInfo, value);
        }

        public static Dictionary<string, object> FlattenValues(IEnumerable<CategoryValue> categoryValues)
        {
            var output = new Dictionary<string, object>();

            foreach (var categoryValue in categoryValues)
            {
                foreach (var entry in FlattenAttributeCategoryValue(categoryValue))
                {
                    // Dictionary.Add throws if two category values produce the same key, for
                    // example two entries with the same Id and a shared attribute id.
                    output.Add(entry.Key, entry.Value);
                }
            }

            return output;
        }

        private static IReadOnlyList<KeyValuePair<string, object>> FlattenAttributeCategoryValue(
            CategoryValue categoryValue)
        {
            List<KeyValuePair<string, object>> pairs = new();

            foreach (var attributeSetValue in categoryValue.AttributeSets.Values)
            {
                // Row numbers in keys are one-based, unlike the zero-based RowIndex used when
                // writing. Row 0 of set 7 in category 12, with attribute 3, becomes key
                // "12_7_1_3". An empty row adds no keys but still advances the number.
                var rowIndex = 1;
                foreach (var row in attributeSetValue.Rows)
                {
                    foreach (var attribute in row.Attributes.Values)
                    {
                        pairs.Add(new KeyValuePair<string, object>($"{categoryValue.Id}_{attributeSetValue.Id}_{rowIndex}_{attribute.Id}", attribute.Value));
                    }
                    rowIndex++;
                }
            }

            // Build list of primitive attributes
            foreach (var attributeValue in categoryValue.Attributes.Values)
            {
                pairs.Add(new KeyValuePair<string, object>($"{categoryValue.Id}_{attributeValue.Id}",
                    attributeValue.Value));
            }

            return pairs;
        }
    }
}
