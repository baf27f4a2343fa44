/*
 * Turns CMIS index-entry queries into lists of searchable fields and into nested index trees for
 * one repository session. GetSearchableFields checks an index name and reads field metadata with
 * one of two queries, picked by the API release date. If that yields nothing, it falls back to the
 * type definition's queryable properties. It caches the outcome per name for the life of the
 * instance. SearchView runs a query it is given, adds each hit's descendants and any missing
 * ancestors, converts rows with QueryResultToIndexInfo, and nests them by level through
 * RebuildHeirarchy and PopChildIndexes.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;

using DotCMIS.Client.Impl;
using DotCMIS.Client;
using DotCMIS.Data;
using DotCMIS.Enums;
using DotCMIS.Exceptions;

using PriraTor.Connectors.VelviNix.Ecm.Library.Models;
using Microsoft.Extensions.Logging;
using PriraTor.Connectors.VelviNix.Ecm.Library.Helpers;

namespace PriraTor.Connectors.VelviNix.Ecm.Library.CMIS
{
    /// <summary>
    /// CMIS 1.0 Implementation of <see cref="IViewProvider"/>
    /// </summary>
    internal class IndexViewProvider : IViewProvider
    {
        private readonly ILogger _logger;
        private readonly ISession _session;
        private readonly ApiVersion _apiVersion;
        private readonly TypeDefinitions _typeDefinitions;

        /// <summary>
        /// Field lists already built, keyed by index name; filled only by GetSearchableFields and
        /// never cleared, so a result, even an empty fallback list, is reused for every later call
        /// with that name.
        /// </summary>
        private readonly Dictionary<string, IEnumerable<ViewFieldInfo>> _cache;

        /// <inheritdoc />
        public IndexViewProvider(ILogger logger, ISession session, ApiVersion api_version, TypeDefinitions type_definitions)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
            _session = session ?? throw new ArgumentNullException(nameof(session));
            _apiVersion = api_version ?? throw new ArgumentNullException(nameof(api_version));
            _typeDefinitions = type_definitions ?? throw new ArgumentNullException(nameof(type_definitions));

            // The comparer is case-insensitive, so "INDEX-21700-132400" and "index-21700-132400"
            // share one cache entry.
            _cache = new Dictionary<string, IEnumerable<ViewFieldInfo>>(StringComparer.InvariantCultureIgnoreCase);
        }

        /// <inheritdoc />
        public EcmClientResult<IEnumerable<ViewFieldInfo>> GetSearchableFields(string index_name)
        {
            // Any exception below, including ElementAt on a name with no dash, becomes an error
            // result instead of propagating.
            try
            {
                _logger.LogInformation($"Getting queryable fields for index '{index_name}'");
                if (_cache.ContainsKey(index_name))
                {
                    _logger.LogDebug("Using cached search fields");
                    return EcmClientResult<IEnumerable<ViewFieldInfo>>.Ok(_cache[index_name]);
                }

                // index_name looks like `index-21700-132400`; take the index number
                var index_number = index_name.Split('-').ElementAt(1);
                // NumberStyles.None accepts only digits, with no sign or spaces. Both query
                // builders put index_number straight into query text, so this check must stay
                // before them. For "index-21700-132400", the value "21700" passes.
                if (!long.TryParse(index_number, NumberStyles.None, CultureInfo.InvariantCulture, out _))
                {
                    return EcmClientResult<IEnumerable<ViewFieldInfo>>.Error($"Invalid index name '{index_name}'");
                }
                // The same type definition serves both query paths and the fallback below, which
                // reads its property definitions directly.
                var type_definition = _typeDefinitions.Get("t1indexentrytype");


                IEnumerable<ViewFieldInfo> fields;
                // 2018A preferred because it returns more information
                if (_apiVersion.ReleaseDate >= CmisReleaseDates.VERSION_2018A)
                {
                    fields = GetSearchableFieldsFromFieldDetailType(index_number, type_definition);
                }
                else
                {
                    fields = GetSearchableFieldsFromIndexEntry(index_number, type_definition);
                }

                // A null result (no level-1 entry) and an empty list (no displayed field rows)
                // both fall back to type-definition properties, whose captions are display names
                // rather than user field captions.
                if (fields == null || fields.Count() == 0)
                {
                    _logger.LogWarning($"Unable to get sample entry for index '{index_name}', falling back to non-user-friendly field names");
                    fields = new List<ViewFieldInfo>();
                    foreach (IPropertyDefinition property in type_definition.PropertyDefinitions)
                    {
                        // Keeps only queryable properties that are not listed as base, folder or
                        // index properties; a null IsQueryable counts as false.
                        if ((property.IsQueryable ?? false)
                            && !BasePropertyIds.ALL.Contains(property.Id)
                            && !FolderPropertyIds.ALL.Contains(property.Id)
                            && !IndexPropertyIds.ALL.Contains(property.Id)
                        )
                        {
                            (fields as List<ViewFieldInfo>).Add(new ViewFieldInfo
                            {
                                Caption = property.DisplayName,
                                FieldName = property.QueryName,
                                QueryName = property.QueryName,
                                FieldType = EcmClient.GetPropertyFieldType(property)
                            });
                        }
                    }
                }

                _logger.LogDebug("Adding search fields to cache");
                // Add would throw on an existing key, but the ContainsKey check above returns
                // earlier for a name already cached.
                _cache.Add(index_name, fields);

                return EcmClientResult<IEnumerable<ViewFieldInfo>>.Ok(fields);
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return EcmClientResult<IEnumerable<ViewFieldInfo>>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Get index search fields from a <c>t1indexentrytype</c> document.
        /// </summary>
        /// <remarks>
        /// This method doesn't work with CMIS:2018A (or later?) version of this interface 
        /// </remarks>
        /// <param name="index_number"></param>
        /// <param name="type_definition"></param>
        /// <returns></returns>
        /// <seealso cref="IndexViewProvider.GetSearchableFieldsFromFieldDetailType(string, IObjectType)"/>
        private List<ViewFieldInfo> GetSearchableFieldsFromIndexEntry(string index_number, IObjectType type_definition)
        {
            // select * from t1indexentrytype where cmis:indexNumber = 132200 AND levelNumber = 1
            var q = $"SELECT * FROM t1indexentrytype WHERE cmis:indexNumber = {index_number} AND cmis:levelNumber = 1";
            // index_number was checked as digits-only by GetSearchableFields before reaching this
            // interpolated query.
            _logger.LogInformation($"Query = '{q}'");

            // The last argument is a page size of 1; only the first returned entry is read below.
            IOperationContext oc = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, null, false, 1);
            var query_results = _session.Query(q, false, context: oc); // `searchAllVersions` needs to be false to return child objects
            // Returning null rather than an empty list still makes the caller use its fallback.
            if (!query_results.Any()) return null;

            var fields = new List<ViewFieldInfo>();

            foreach (IPropertyData property in query_results.FirstOrDefault().Properties)
            {
                // Properties of the returned object that the index-entry type does not define are
                // skipped.
                var type_property = type_definition.GetProperty(property.Id);
                if (type_property == null) continue;

                // The field type comes from the type definition's property, while caption and
                // query name come from the returned row.
                if ((type_property.IsQueryable ?? false) && property.IsDisplayable())
                {
                    fields.Add(new ViewFieldInfo
                    {
                        Caption = property.DisplayName,
                        FieldName = property.QueryName,
                        QueryName = property.QueryName,
                        FieldType = EcmClient.GetPropertyFieldType(type_property)
                    });
                }
            }

            return fields;
        }



        /// <summary>
        /// Get index search fields from a <c>t1fielddetailtype</c> document. Enhanced search fields for indices.
        /// </summary>
        /// <param name="index_number"></param>
        /// <param name="type_definition"></param>
        /// <returns></returns>
        /// <remarks>
        /// This works on CMIS:2018A (and later?)
        /// </remarks>
        private List<ViewFieldInfo> GetSearchableFieldsFromFieldDetailType(string index_number, IObjectType type_definition)
        {
            var q = $"SELECT * FROM t1fielddetailtype WHERE cmis:indexNumber = {index_number} AND cmis:userFieldNumber > 0";
            _logger.LogInformation($"Query = '{q}'");

            // Page size 1 here, but ToList below gathers every matching row, one field-detail row
            // per user field.
            IOperationContext oc = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.Target, null, false, null, false, 1);
            var ito_list = _session.Query(q, false, context: oc).ToList();

            var fields = new List<ViewFieldInfo>();

            foreach (var ito in ito_list) // IQueryResults
            {
                // item["cmis:name"] = userText5
                var name = ito.GetPropertyValueById("cmis:name") as string;
                // item["cmis:defaultCaption"] = Date Captured
                var display_name = ito.GetPropertyValueById("cmis:defaultCaption") as string;
                // item["cmis:display"] = true
                var display = ito.GetPropertyValueById("cmis:display") as bool?;
                // item["cmis:userFieldNumber"] = 5 : Int64
                var fieldNumber = Convert.ToInt32(ito.GetPropertyValueById("cmis:userFieldNumber"));
                // item["cmis:fieldType"] = 8 : Int64 (?). Text = 10, Date = 8, Numeric = 4, Short = 3.
                var fieldType = Convert.ToInt32(ito.GetPropertyValueById("cmis:fieldType"));
                // Convert.ToInt32 turns a null value into 0, so a row without a level number gets
                // ViewLevel 0.
                var levelNumber = Convert.ToInt32(ito.GetPropertyValueById("cmis:levelNumber"));

                // userText# (text)
                // userDate# (date)
                // userInteger# (numeric/int/long?)
                FieldTypes field_type;
                string queryName;

                // Maps the numeric type code to a FieldTypes value and a query-name prefix. For
                // example, code 8 with field number 5 gives FieldDate and "cmis:userDate5"; codes
                // 3 and 4 share the userInteger prefix.
                switch (fieldType)
                {
                    case 3: /* FieldShort, Count of Attachments */
                        field_type = FieldTypes.FieldShort;
                        queryName = $"cmis:userInteger{fieldNumber}";
                        break;
                    case 4: /* FieldLong */
                        field_type = FieldTypes.FieldLong;
                        queryName = $"cmis:userInteger{fieldNumber}";
                        break;
                    case 8: /* FieldDate, Date Captured */
                        field_type = FieldTypes.FieldDate;
                        queryName = $"cmis:userDate{fieldNumber}";
                        break;
                    case 10: /* FieldText, Desc, Type of Attachment, People, Matter Number, Matter Description, Date Captured */
                        field_type = FieldTypes.FieldText;
                        queryName = $"cmis:userText{fieldNumber}";
                        break;
                    default:
                        _logger.LogWarning($"Unknown field type number '{fieldType}', field name = '{name}', display name = '{display_name}'");
                        // continue leaves the switch and skips this row, so an unknown type code
                        // never reaches the list.
                        continue;
                }

                // A null display flag counts as hidden, so only rows marked true become fields.
                if (display ?? false)
                {
                    fields.Add(new ViewFieldInfo()
                    {
                        Caption = display_name,
                        FieldName = name,
                        QueryName = queryName, // `name` contains `userText1` not `cmis:userText1`
                        FieldType = field_type,
                        ViewLevel = levelNumber
                    });
                }
            }

            // An empty list here makes GetSearchableFields fall back to the type definition.
            return fields;
        }

        /// <inheritdoc />
        public EcmClientResult<IList<IndexInfo>> SearchView(string query_string)
        {
            try
            {
                _logger.LogInformation($"Executing index query: {query_string}");

                // Page size 100 and an empty order-by string; ToList below still gathers every
                // page of results.
                IOperationContext oc = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, "", false, 100);

                var query_results = _session.Query(query_string, false, context: oc).ToList(); // `searchAllVersions` needs to be false to return child objects

                _logger.LogInformation("Converting query results");
                Dictionary<string, IQueryResult> indexListFull;
                // Keyed by object id so ancestor ids can be checked against rows already returned;
                // a duplicate or null id throws and the catch turns it into an error result.
                indexListFull = query_results.ToDictionary(i => i.GetPropertyValueById("cmis:objectId") as string, i => i);
                var parentIds = new HashSet<string>(); // avoid duplication
                foreach (IQueryResult item in query_results)
                {
                    // Only ancestors absent from the original results are collected for a separate
                    // fetch below.
                    foreach (string parent_id in GetIndexEntryAncestorIds(item))
                    {
                        if (!indexListFull.ContainsKey(parent_id))
                        {
                            parentIds.Add(parent_id);
                        }
                    }
                }
                // Keyed by Url. Descendants and ancestors are added only under new keys, so each
                // Url appears once; a duplicate Url in the query results themselves throws here.
                var indexList = query_results.Select<IQueryResult, IndexInfo>(result => QueryResultToIndexInfo(result)).ToDictionary(i => i.Url, i => i);
                foreach (IQueryResult item in query_results)
                {
                    // A true return can still leave children null for a level-6 entry. Such
                    // entries have no children to add.
                    if (GetIndexEntryDescendants(item, out var children) && children != null)
                    {
                        // Enumerating children runs the deferred QueryResultToIndexInfo conversion
                        // here, outside the try in GetIndexEntryDescendants.
                        foreach (IndexInfo i in children)
                        {
                            if (!indexList.ContainsKey(i.Url))
                            {
                                indexList.Add(i.Url, i);
                            }
                        }
                    }
                }

                if (parentIds.Any())
                {
                    _logger.LogInformation("Finding ancestors");
                    foreach (string parent_id in parentIds)
                    {
                        // Each missing ancestor is fetched on its own; one that cannot be found is
                        // skipped and the rest still load.
                        if (EcmClient.GetIndexInfo(this._session, this._logger, parent_id, out IndexInfo ancestor))
                        {
                            // An ancestor whose Url is already a key, for example when it was
                            // also returned as a descendant, is not added again.
                            if (!indexList.ContainsKey(ancestor.Url))
                            {
                                indexList.Add(ancestor.Url, ancestor);
                            }
                        }
                    }
                }

                // Nesting is done last, once the set holds hits, descendants and ancestors, so
                // children can find parents fetched by any of the three steps.
                return EcmClientResult<IList<IndexInfo>>.Ok(
                    RebuildHeirarchy(indexList.Values).ToList()
                );
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return EcmClientResult<IList<IndexInfo>>.Error(ex.Message);
            }
        }

        /// <summary>
        /// Returns false only on an exception, with descendants left null; true with null
        /// descendants means a level-6 entry, which has no deeper levels.
        /// </summary>
        private bool GetIndexEntryDescendants(IQueryResult index_entry, out IEnumerable<IndexInfo> descendants)
        {
            descendants = null;
            try
            {
                var id = Convert.ToString(index_entry.GetPropertyValueById("cmis:objectId"));
                int index_number = Convert.ToInt32(index_entry.GetPropertyValueById("cmis:indexNumber"));
                int level_number = Convert.ToInt32(index_entry.GetPropertyValueById("cmis:levelNumber"));
                if (level_number < 6)
                {
                    var q = $"SELECT * FROM t1indexentrytype WHERE cmis:indexNumber = {index_number} AND cmis:levelNumber > {level_number}";
                    // Ties the query to this entry's branch. For level 2 with level ids 10 and 20
                    // in index 132200 it appends "AND cmis:indexLevelEntryId1 = 10 AND
                    // cmis:indexLevelEntryId2 = 20". A null level id adds no condition, which
                    // widens the match.
                    for (int i = 1; i <= level_number; i++)
                    {
                        var levelEntryId = $"cmis:indexLevelEntryId{i}";
                        var levelEntryValue = index_entry.GetPropertyValueById(levelEntryId);
                        if (levelEntryValue != null)
                        {
                            var value = Convert.ToString(levelEntryValue);
                            q += $" AND {levelEntryId} = {value}";
                        }
                    }

                    _logger.LogInformation($"Searching for index descendants: Id='{id}' Query='{q}'");

                    IOperationContext oc = new OperationContext(null, false, false, false, IncludeRelationshipsFlag.None, null, false, null, false, 100);
                    var ito_list = _session.Query(q, false, context: oc).ToList(); // `searchAllVersions` needs to be false to return child objects
                    // Select is deferred, so rows are converted only when the caller enumerates
                    // descendants.
                    descendants = ito_list.Select<IQueryResult, IndexInfo>(result => QueryResultToIndexInfo(result));
                }
                return true;
            }
            catch (Exception ex)
            {
                _logger.LogWarning(ex, ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Yields ancestor object ids, nearest first, by clearing level slots from the deepest
        /// filled one up. With ids 10, 20, 30 in index 132200 it yields
        /// "indexentry-10-20-x-x-x-x-132200", then "indexentry-10-x-x-x-x-x-132200". It stops
        /// before the all-"x" case and never yields the entry's own id.
        /// </summary>
        private static IEnumerable<string> GetIndexEntryAncestorIds(IQueryResult index_entry)
        {
            var index_number = Convert.ToString(index_entry.GetPropertyValueById("cmis:indexNumber"));
            // "x" marks an empty level slot in the generated ids; six slots cover the six index
            // levels.
            string[] parent_level_ids = Enumerable.Repeat("x", 6).ToArray();
            for (var i = 1; i <= 6; i++)
            {
                var value = index_entry.GetPropertyValueById($"cmis:indexLevelEntryId{i}");
                if (value != null)
                {
                    parent_level_ids[i - 1] = Convert.ToString(value);
                }
            }

            var master_id_array = parent_level_ids.ToArray();

            for (var level = master_id_array.Length; level > 0; level--)
            {
                // Unfilled slots are skipped, so the first slot cleared is the entry's own deepest
                // level.
                if (master_id_array[level - 1] == "x") continue;
                // remove current level
                master_id_array[level - 1] = "x";
                var is_non_empty = master_id_array.Any(id => id != "x");
                if (is_non_empty)
                {
                    yield return $"indexentry-{String.Join("-", master_id_array)}-{index_number}";
                }
            }
        }

        /// <summary>
        /// Builds an IndexInfo from one query row. DisplayFields holds only properties that pass
        /// IsDisplayable, Fields holds all of them; a null value becomes an empty string through
        /// Convert.ToString.
        /// </summary>
        internal static IndexInfo QueryResultToIndexInfo(IQueryResult query_result)
        {

            var displayable_properties = query_result.Properties.Where(property => property.IsDisplayable());

            var index_info = new IndexInfo()
            {
                Url = EcmClient.IndexNumberFromObjectId(query_result.GetPropertyValueById("cmis:objectId") as string),
                Description = query_result.GetPropertyValueById("cmis:description") as string,
            };

            // ViewName uses the Url's last dash segment; a Url ending in "-132200" gives
            // "index-132200".
            index_info.ViewName = $"index-{index_info.Url.Split('-').Last()}";

            // Level drives the grouping in RebuildHeirarchy; a missing level number converts to 0.
            index_info.Level = Convert.ToInt32(query_result.GetPropertyValueById("cmis:levelNumber"));

            // Show data in the breadcrumb
            index_info.DisplayFields.AddRange(
                displayable_properties.Select(property => new IndexField()
                {
                    Caption = GetPropertyCaption(property),
                    ShortName = property.Id,
                    Value = Convert.ToString(property.FirstValue)
                })
            );

            index_info.Fields.AddRange(
                query_result.Properties.Select(property => new IndexField()
                {
                    Caption = GetPropertyCaption(property),
                    ShortName = property.Id,
                    Value = Convert.ToString(property.FirstValue)
                })
            );

            return index_info;
        }


        /// <summary>
        /// Groups entries by level and attaches each one's children, removing claimed children from
        /// their level lists. An entry still in its list when its level is visited, with no parent
        /// in the set, is added to the results as a root.
        /// </summary>
        private static IEnumerable<IndexInfo> RebuildHeirarchy(IEnumerable<IndexInfo> index_list)
        {
            if (!index_list.Any()) return index_list;
            // Only levels 1 to 6 are grouped, so an entry with any other level, such as 0, is left
            // out of the result.
            var level_indexes = Enumerable.Range(1, 6).ToDictionary(level => level, level => index_list.Where(i => i.Level == level).ToList());

            var results = new List<IndexInfo>();
            foreach (var level_set in level_indexes)
            {
                foreach (var index in level_set.Value)
                {
                    if (level_set.Key < 6)
                    {
                        // The prefix is the first Level dash segments of the Url plus a dash; a
                        // level-2 Url "10-20-x-x-x-x-132200" gives "10-20-", and level-3 entries
                        // starting with it become its children.
                        var child_indexes = PopChildIndexes($"{String.Join("-", index.Url.Split('-').Take(index.Level))}-", index.Level + 1, level_indexes);
                        if (child_indexes.Any())
                        {
                            index.SubItems.AddRange(child_indexes);
                        }
                    }
                    // Every entry left in a level list is returned at the top; children found
                    // above sit only inside SubItems.
                    results.Add(index);
                }
            }
            return results;
        }

        /// <summary>
        /// Removes and returns entries at level_number whose Url starts with the prefix, filling
        /// each one's SubItems from the next level down, depth first.
        /// </summary>
        private static IEnumerable<IndexInfo> PopChildIndexes(string parent_id_prefix, int level_number, Dictionary<int, List<IndexInfo>> index_levels)
        {
            // A call for level 7, made from a level-6 entry, finds no list and ends the recursion.
            if (!index_levels.TryGetValue(level_number, out var level_list)) return new List<IndexInfo>();
            // Iterating a copy lets matched entries be removed from the live level list inside the
            // loop.
            var copy_of_level_list = new List<IndexInfo>(level_list);
            var results = new List<IndexInfo>();
            foreach (var index_item in copy_of_level_list)
            {
                if (index_item.Level == level_number && index_item.Url.StartsWith(parent_id_prefix))
                {
                    results.Add(index_item);
                    // Removing the entry ensures it is attached to only one parent and is not
                    // later returned as a root by RebuildHeirarchy.
                    level_list.Remove(index_item);

                    // get children
                    var child_indexes = PopChildIndexes($"{String.Join("-", index_item.Url.Split('-').Take(index_item.Level))}-", index_item.Level + 1, index_levels);
                    if (child_indexes.Any())
                    {
                        index_item.SubItems.AddRange(child_indexes);
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Falls back to the property id when the display name is null or empty, so a caption is
        /// never blank unless the id is.
        /// </summary>
        internal static string GetPropertyCaption(IPropertyData property)
        {
            return !String.IsNullOrEmpty(property.DisplayName) ? property.DisplayName : property.Id;
        }
    }
}
