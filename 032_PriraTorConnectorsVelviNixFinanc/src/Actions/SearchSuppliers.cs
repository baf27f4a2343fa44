/*
 * Exposes suppliers as one searchable type: it publishes a "Suppliers" search type, turns a stored
 * filter-expression setting plus the user's query into one combined search element, passes that
 * element to the financials client, and turns the returned chart-account records into search nodes
 * with named properties. GetSearchFieldDefinitions is rebuilt on each call by both
 * GetSearchTypesAsync and LoadSearchParams, so the fields a user is offered and the fields the
 * query is resolved against come from the same code. The nested Properties class supplies one
 * string key per record member. MakeSearchNodeProperties and GetPropertyValue both switch on those
 * keys, so a property appears with a value only when it is in ALL and in both switches. Nothing is
 * held between calls apart from constants and the static ALL set.
 */
namespace PriraTor.Connectors.VelviNix.Financials.Actions
{
    using PriraTor.Connectors.VelviNix.Financials.Common;
    using PriraTor.Connectors.VelviNix.Financials.Localisation;
    using PriraTor.WebApps.Connectors.Sdk;
    using PriraTor.WebApps.Connectors.Sdk.Actions;
    using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
    using PriraTor.WebApps.Connectors.Search;
    using PriraTor.WebApps.Connectors.Search.Parsing;
    using Microsoft.Extensions.Logging;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using global::VelviNix.FinancialsApis;
    using global::VelviNix.FinancialsApis.Search;
    using global::VelviNix.FinancialsApis.Search.SearchFields;

    /// <summary>
    /// Implements the SDK search handler for suppliers, typed on SupplierSearchFields for building
    /// filters and on IChartAccountDetails for results, so the same record interface feeds both the
    /// search call and node building. Each member works only on its arguments and the constants
    /// below, so an instance can be reused across calls without carrying anything from one search
    /// to the next.
    /// </summary>
    internal class SearchSuppliers : ISearchHandler<SupplierSearchFields, IChartAccountDetails>
    {
        /// <summary>
        /// Setting key shared by AddSettingsDefinitions, which registers the setting under it, and
        /// LoadSearchParams, which reads the value back. Because both use this one constant,
        /// changing the string keeps them in step, but settings already stored under the old key
        /// would no longer be found by the lookup.
        /// </summary>
        private const string FILTER_EXPRESSION = "FilterExpression";

        /// <summary>
        /// Registers the only setting this handler reads: a free-text filter expression that
        /// LoadSearchParams parses and ANDs with whatever the user enters in the search fields.
        /// </summary>
        public void AddSettingsDefinitions(ISettings setting_definitions)
        {
            // Registered as a text setting, so the value comes back as a raw string, and its
            // syntax is checked only later when SearchParser parses it in LoadSearchParams.
            setting_definitions.AddTextSetting(
                FILTER_EXPRESSION,
                "Filter Expression",
                "The filter expression to use for the search");
        }

        /// <summary>
        /// Builds the supplier search fields for the given connection type. Each field pairs an
        /// external id string with a display name, a single operator and the SupplierSearchFields
        /// member the filter targets. The list is rebuilt on every call rather than cached, so the
        /// localised display names follow the LocalisationHelper passed in each time.
        /// </summary>
        private IReadOnlyList<SearchFieldDefinition<SupplierSearchFields>> GetSearchFieldDefinitions(
            LocalisationHelper localisation,
            ConnectionTypes connectionType)
        {
            // Id strings do not always match the enum member they target: "SupplierName" maps to
            // Description, "SupplierAccountNumber" to AccountNumberInternal and
            // "BankAccountNumber" to BankAccount, so renaming an id changes what callers must
            // send, not which field is filtered. SupplierName uses Contains and every other field
            // uses Equals. ChartName, ChartType and Status carry a fifth argument as their default
            // value, and the two business registration fields take their display names from
            // localisation.
            return new SearchFieldDefinitionCollectionBuilder<SupplierSearchFields>(connectionType)
                .AddTextField(
                    "BankAccountNumber",
                    "Bank Account Number",
                    FilterOperators.Equals,
                    SupplierSearchFields.BankAccount)
                .AddTextField(
                    "BusinessRegistrationNumber",
                    localisation.BusinessRegistrationNumberDisplayName,
                    FilterOperators.Equals,
                    SupplierSearchFields.BusinessRegisterNumber)
                .AddTextField(
                    "BusinessRegistrationNumber2",
                    localisation.BusinessRegistrationNumber2DisplayName,
                    FilterOperators.Equals,
                    SupplierSearchFields.BusinessRegisterNumber2)
                .AddTextField(
                    "ChartName",
                    "Chart Name",
                    FilterOperators.Equals,
                    SupplierSearchFields.ChartName,
                    "CAUAP")
                .AddTextField(
                    "ChartType",
                    "Chart Type",
                    FilterOperators.Equals,
                    SupplierSearchFields.ChartType,
                    "AP")
                .AddTextField(
                    "PostCode",
                    "Post Code",
                    FilterOperators.Equals,
                    SupplierSearchFields.PostCode)
                .AddTextField(
                    "Status",
                    "Status",
                    FilterOperators.Equals,
                    SupplierSearchFields.Status,
                    "Active")
                .AddTextField(
                    "SupplierName",
                    "Supplier Name",
                    FilterOperators.Contains,
                    SupplierSearchFields.Description)
                .AddTextField(
                    "SupplierAccountNumber",
                    "Supplier Account Number",
                    FilterOperators.Equals,
                    SupplierSearchFields.AccountNumberInternal)
                .Build();
        }

        /// <summary>
        /// Returns the single "Suppliers" search type built from the shared field definitions. The
        /// work is synchronous and the result is wrapped in a completed task, so the method
        /// finishes before it returns and nothing is awaited.
        /// </summary>
        public Task<GetSearchTypesResult> GetSearchTypesAsync(
            IContext context,
            LocalisationHelper localisation,
            ConnectionTypes connection_type,
            CancellationToken cancellation_token)
        {
            // The id and the display name are both "Suppliers". Callers that pick a search type by
            // id depend on this exact string.
            var search_type = new SearchType("Suppliers", "Suppliers");

            // The same definitions LoadSearchParams later resolves the query against, built with
            // the same localisation and connection type, so the field ids shown here are the ones
            // the query is expected to use.
            var search_fields = GetSearchFieldDefinitions(localisation, connection_type);

            // Fields are added in builder order, so the order they are offered in follows the
            // AddTextField chain in GetSearchFieldDefinitions.
            foreach (var field in search_fields)
            {
                // Only the id, display name, operators and default value are carried over. The
                // SupplierSearchFields target stays in the definition and is used when
                // LoadSearchParams turns the query into an expression.
                search_type.Fields.Add(
                    new SearchField(
                        field.Id,
                        field.DisplayName,
                        field.Operators,
                        field.DefaultValue));
            }

            // Always reports E_OK with a one-element collection, because this method has no
            // failing path of its own.
            return Task.FromResult(
                new GetSearchTypesResult(
                    StatusCodes.E_OK,
                    [search_type]));
        }

        /// <summary>
        /// Builds the search expression from up to two sources: the filter-expression setting,
        /// parsed and mapped to supplier fields, and the user's query, resolved against the field
        /// definitions. Both go into a list that is reduced with And. For example, a setting of
        /// Status = "Active" and a query of SupplierName containing "Acme" yield one expression
        /// that needs both to hold.
        /// </summary>
        public ISearchElement<SupplierSearchFields> LoadSearchParams(
            ISettings settings,
            LocalisationHelper localisation,
            ConnectionTypes connection_type,
            SearchQuery search_query)
        {
            // Holds at most two elements: one from the setting and one from the query, in that
            // order.
            var list_of_search_element = new List<ISearchElement<SupplierSearchFields>>();

            // Reads the stored value under the same key AddSettingsDefinitions registered.
            var filter_expression = settings[FILTER_EXPRESSION].Value;

            // A null or empty setting adds nothing here, so the result then comes from the query
            // alone.
            if (!string.IsNullOrEmpty(filter_expression))
            {
                // The mapper translates the parser's generic search elements into elements typed
                // on SupplierSearchFields, using SupplierSearchElementFieldMapper to resolve field
                // names.
                var mapper = new SearchElementMapper<SupplierSearchFields>(
                    new SupplierSearchElementFieldMapper());

                // Parses the raw setting text each time the method runs. A malformed expression
                // surfaces here, before the query parameters are read.
                var search_element = new SearchParser().Parse(filter_expression);

                // Only the mapped element is kept, so the expression from the setting and the one
                // from the query are both typed on SupplierSearchFields before they are combined.
                list_of_search_element.Add(mapper.Map(search_element));
            }

            // Rebuilt with the same localisation and connection type as in GetSearchTypesAsync, so
            // query field ids resolve against the same list the search type published.
            var search_fields = GetSearchFieldDefinitions(localisation, connection_type);

            // Converts the user's field values into an expression using the definitions' ids,
            // operators and target fields. A null result is handled below.
            var search_element_from_parameter = search_query.ToSearchExpression(search_fields);

            // A null query expression is left out rather than added, so the list holds only real
            // elements.
            if (search_element_from_parameter is not null)
            {
                list_of_search_element.Add(search_element_from_parameter);
            }

            // The collection expression spreads the list into the array passed to Reduce, which
            // joins the elements with the library's And operator. That operator is named in full
            // because the namespaces this file imports could otherwise make the name ambiguous.
            return SearchBuilder.Reduce(global::VelviNix.FinancialsApis.LogicalOperators.And, [.. list_of_search_element]);
        }

        /// <summary>
        /// Returns default RequestOptions on every call, so no setting changes how the request is
        /// made.
        /// </summary>
        public RequestOptions LoadRequestOptions(
            ISettings setting)
        {
            return new();
        }

        /// <summary>
        /// Logs once and hands the expression and options straight to the client. The collection it
        /// returns is passed back as is, with nothing awaited or enumerated here, so whether and
        /// when the remote search runs depends on how the caller consumes it.
        /// </summary>
        public IApiCollection<IChartAccountDetails> ExecuteSearchAsync(
            IContext context,
            IFinancialsClient client,
            ISearchElement<SupplierSearchFields> search_expression,
            RequestOptions request_options)
        {
            // Logged through the logger the context supplies, before the client is called, so the
            // message appears even if the call then fails.
            context.Logger.LogInformation("Searching suppliers list");

            // Supplier-specific client call. The expression's SupplierSearchFields type matches
            // what LoadSearchParams produces.
            return client.SearchSupplierListAsync(
                search_expression,
                request_options);
        }

        /// <summary>
        /// Builds one node per selected record. Each node's property map is keyed by the ids of the
        /// given NodeProperty list, with values from GetPropertyValue. When properties is null, the
        /// null-conditional leaves each node's Properties null instead of an empty map.
        /// ToDictionary throws ArgumentException if two NodeProperty entries share an Id, which can
        /// happen if the display fields given to MakeSearchNodeProperties repeated a name.
        /// </summary>
        public IEnumerable<ISearchNode> MakeSearchNodes(
            IEnumerable<IChartAccountDetails> selected_items,
            IEnumerable<NodeProperty> properties)
        {
            // Result container, filled in the order the selected items are enumerated.
            var res = new SearchNodeList();

            // When AccountNumberInternal is null, the null-coalescing gives an Id of the empty
            // string, and the concatenation gives a Name of "Supplier " with nothing after it,
            // because concatenating null adds no text.
            foreach (var item in selected_items)
            {
                // Node identity comes from the supplier account number, which is unique for each
                // supplier, so selected suppliers can always be told apart.
                var search_node = new SearchNode
                {
                    Id = item.AccountNumberInternal ?? "",
                    Name = "Supplier " + item.AccountNumberInternal,
                    Properties = properties?.ToDictionary(
                        x => x.Id,
                        x => GetPropertyValue(item, x.Id))
                };

                // The value returned by AppendAdditionalPropertiesFrom is what gets added, not
                // search_node itself, so anything that extension adds from the record ends up in
                // the list.
                res.Add(search_node.AppendAdditionalPropertiesFrom(item));
            }

            // Returned as built. The list is filled eagerly inside the loop, so every record has
            // been read by the time it is returned.
            return res;
        }

        /// <summary>
        /// Chooses which record members become node properties and how each is labelled and typed.
        /// A null or empty display_fields selects every key in Properties.ALL. Otherwise only names
        /// found in ALL are kept, in the caller's order, and unknown names are dropped without
        /// error. For example, ["City", "Foo", "Status"] yields City and Status. Matching uses the
        /// HashSet's default string comparer, which is case-sensitive, so "city" is dropped.
        /// </summary>
        public IEnumerable<NodeProperty> MakeSearchNodeProperties(
            IEnumerable<string> display_fields,
            LocalisationHelper localisation)
        {
            // Output list, one NodeProperty per accepted name.
            var node_properties = new List<NodeProperty>();

            // Names to emit, gathered before the switch so that the default path and the filtered
            // path share one loop.
            var desired_properties = new List<string>();

            // Any() enumerates display_fields once, and Where enumerates it again below, so the
            // sequence must give the same items when read twice.
            if (display_fields is null || !display_fields.Any())
            {
                // With no display fields, every known property is emitted in whatever order the
                // HashSet enumerates, not in the order of the switch cases.
                desired_properties.AddRange(Properties.ALL);
            }
            else
            {
                // A name listed twice in display_fields passes this filter twice and yields two
                // NodeProperty entries with the same Id, which MakeSearchNodes then hands to
                // ToDictionary.
                desired_properties.AddRange(display_fields.Where(x => Properties.ALL.Contains(x)));
            }

            // Each name admitted above reaches a matching case below, so it adds exactly one entry
            // in this loop.
            foreach (var prop in desired_properties)
            {
                // Each case pairs a key with a display label and a NodePropertyTypes value. Most
                // members are String. StatementDay, TermsDays and UserNumber1 to UserNumber10 are
                // Number, and UserDateTime1 to UserDateTime10 are DateTime. The string values from
                // GetPropertyValue are labelled with these types, so a type change here should
                // match how that method formats the value.
                switch (prop)
                {
                    case Properties.ACCOUNT_NUMBER_INTERNAL:
                        node_properties.Add(new NodeProperty(Properties.ACCOUNT_NUMBER_INTERNAL, "Account Number Internal", NodePropertyTypes.String));
                        break;

                    case Properties.ACCOUNT_TYPE:
                        node_properties.Add(new NodeProperty(Properties.ACCOUNT_TYPE, "Account Type", NodePropertyTypes.String));
                        break;

                    case Properties.ADDRESS1:
                        node_properties.Add(new NodeProperty(Properties.ADDRESS1, "Address 1", NodePropertyTypes.String));
                        break;

                    case Properties.ADDRESS2:
                        node_properties.Add(new NodeProperty(Properties.ADDRESS2, "Address 2", NodePropertyTypes.String));
                        break;

                    case Properties.ADDRESS3:
                        node_properties.Add(new NodeProperty(Properties.ADDRESS3, "Address 3", NodePropertyTypes.String));
                        break;

                    case Properties.ADDRESS_CONCAT:
                        node_properties.Add(new NodeProperty(Properties.ADDRESS_CONCAT, "Address Concat", NodePropertyTypes.String));
                        break;

                    case Properties.BANK_ACCOUNT:
                        node_properties.Add(new NodeProperty(Properties.BANK_ACCOUNT, "Bank Account", NodePropertyTypes.String));
                        break;

                    case Properties.BANK_NAME:
                        node_properties.Add(new NodeProperty(Properties.BANK_NAME, "Bank Name", NodePropertyTypes.String));
                        break;

                    // The label is "Bsb Code", not the key "BsbCode", so the displayed text and
                    // the property id differ.
                    case Properties.BSB_CODE:
                        node_properties.Add(new NodeProperty(Properties.BSB_CODE, "Bsb Code", NodePropertyTypes.String));
                        break;

                    // The two business registration labels come from localisation, matching the
                    // display names the search fields use in GetSearchFieldDefinitions.
                    case Properties.BUSINESS_REGISTER_NUMBER:
                        node_properties.Add(new NodeProperty(Properties.BUSINESS_REGISTER_NUMBER, localisation.BusinessRegistrationNumberDisplayName, NodePropertyTypes.String));
                        break;

                    case Properties.BUSINESS_REGISTER_NUMBER_2:
                        node_properties.Add(new NodeProperty(Properties.BUSINESS_REGISTER_NUMBER_2, localisation.BusinessRegistrationNumber2DisplayName, NodePropertyTypes.String));
                        break;

                    case Properties.CERTIFICATE_NUMBER:
                        node_properties.Add(new NodeProperty(Properties.CERTIFICATE_NUMBER, "Certificate Number", NodePropertyTypes.String));
                        break;

                    case Properties.CHART_NAME:
                        node_properties.Add(new NodeProperty(Properties.CHART_NAME, "Chart Name", NodePropertyTypes.String));
                        break;

                    case Properties.CHART_TYPE:
                        node_properties.Add(new NodeProperty(Properties.CHART_TYPE, "Chart Type", NodePropertyTypes.String));
                        break;

                    case Properties.CITY:
                        node_properties.Add(new NodeProperty(Properties.CITY, "City", NodePropertyTypes.String));
                        break;

                    case Properties.COUNTRY_CODE:
                        node_properties.Add(new NodeProperty(Properties.COUNTRY_CODE, "Country Code", NodePropertyTypes.String));
                        break;

                    case Properties.DEFAULT_ACCOUNT:
                        node_properties.Add(new NodeProperty(Properties.DEFAULT_ACCOUNT, "Default Account", NodePropertyTypes.String));
                        break;

                    case Properties.DEFAULT_LEDGER_CODE:
                        node_properties.Add(new NodeProperty(Properties.DEFAULT_LEDGER_CODE, "Default Ledger Code", NodePropertyTypes.String));
                        break;

                    case Properties.DESCRIPTION:
                        node_properties.Add(new NodeProperty(Properties.DESCRIPTION, "Description", NodePropertyTypes.String));
                        break;

                    case Properties.EFT_REFERENCE_CODE:
                        node_properties.Add(new NodeProperty(Properties.EFT_REFERENCE_CODE, "EFT Reference Code", NodePropertyTypes.String));
                        break;

                    case Properties.EMAIL_ADDRESS:
                        node_properties.Add(new NodeProperty(Properties.EMAIL_ADDRESS, "Email Address", NodePropertyTypes.String));
                        break;

                    case Properties.ENTRY_OPTION:
                        node_properties.Add(new NodeProperty(Properties.ENTRY_OPTION, "Entry Option", NodePropertyTypes.String));
                        break;

                    case Properties.ENTRY_OPTION_CODE:
                        node_properties.Add(new NodeProperty(Properties.ENTRY_OPTION_CODE, "Entry Option Code", NodePropertyTypes.String));
                        break;

                    case Properties.PAY_ACCOUNT:
                        node_properties.Add(new NodeProperty(Properties.PAY_ACCOUNT, "Pay Account", NodePropertyTypes.String));
                        break;

                    case Properties.PAYMENT_METHOD_CODE:
                        node_properties.Add(new NodeProperty(Properties.PAYMENT_METHOD_CODE, "Payment Method Code", NodePropertyTypes.String));
                        break;

                    case Properties.POST_CODE:
                        node_properties.Add(new NodeProperty(Properties.POST_CODE, "Post Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_1_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_1_CODE, "Selection Type 1 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_2_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_2_CODE, "Selection Type 2 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_3_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_3_CODE, "Selection Type 3 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_4_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_4_CODE, "Selection Type 4 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_5_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_5_CODE, "Selection Type 5 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_6_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_6_CODE, "Selection Type 6 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_7_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_7_CODE, "Selection Type 7 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_8_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_8_CODE, "Selection Type 8 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_9_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_9_CODE, "Selection Type 9 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_10_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_10_CODE, "Selection Type 10 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_11_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_11_CODE, "Selection Type 11 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_12_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_12_CODE, "Selection Type 12 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_13_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_13_CODE, "Selection Type 13 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_14_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_14_CODE, "Selection Type 14 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_15_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_15_CODE, "Selection Type 15 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_16_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_16_CODE, "Selection Type 16 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_17_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_17_CODE, "Selection Type 17 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_18_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_18_CODE, "Selection Type 18 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_19_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_19_CODE, "Selection Type 19 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_20_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_20_CODE, "Selection Type 20 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_21_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_21_CODE, "Selection Type 21 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_22_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_22_CODE, "Selection Type 22 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_23_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_23_CODE, "Selection Type 23 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_24_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_24_CODE, "Selection Type 24 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_25_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_25_CODE, "Selection Type 25 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_26_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_26_CODE, "Selection Type 26 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_27_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_27_CODE, "Selection Type 27 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_28_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_28_CODE, "Selection Type 28 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_29_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_29_CODE, "Selection Type 29 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_30_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_30_CODE, "Selection Type 30 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_31_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_31_CODE, "Selection Type 31 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_32_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_32_CODE, "Selection Type 32 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_33_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_33_CODE, "Selection Type 33 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_34_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_34_CODE, "Selection Type 34 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_35_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_35_CODE, "Selection Type 35 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_36_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_36_CODE, "Selection Type 36 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_37_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_37_CODE, "Selection Type 37 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_38_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_38_CODE, "Selection Type 38 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_39_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_39_CODE, "Selection Type 39 Code", NodePropertyTypes.String));
                        break;

                    case Properties.SELECTION_TYPE_40_CODE:
                        node_properties.Add(new NodeProperty(Properties.SELECTION_TYPE_40_CODE, "Selection Type 40 Code", NodePropertyTypes.String));
                        break;

                    // Typed as Number, while GetPropertyValue turns StatementDay into text with
                    // string interpolation, so a null value arrives as an empty string.
                    case Properties.STATEMENT_DAY:
                        node_properties.Add(new NodeProperty(Properties.STATEMENT_DAY, "Statement Day", NodePropertyTypes.Number));
                        break;

                    case Properties.STATUS:
                        node_properties.Add(new NodeProperty(Properties.STATUS, "Status", NodePropertyTypes.String));
                        break;

                    // TermsDays is typed as Number, with its value formatted as text the same way
                    // as StatementDay.
                    case Properties.TERMS_DAYS:
                        node_properties.Add(new NodeProperty(Properties.TERMS_DAYS, "Terms Days", NodePropertyTypes.Number));
                        break;

                    case Properties.USER_FIELD1:
                        node_properties.Add(new NodeProperty(Properties.USER_FIELD1, "User Field 1", NodePropertyTypes.String));
                        break;

                    // The UserNumber keys are all typed Number and the UserDateTime keys all
                    // DateTime, following the repeating Field, Number, DateTime pattern for slots
                    // 1 to 10.
                    case Properties.USER_NUMBER1:
                        node_properties.Add(new NodeProperty(Properties.USER_NUMBER1, "User Number 1", NodePropertyTypes.Number));
                        break;

                    // DateTime values reach the node as interpolated text, formatted with the
                    // current culture, so the shown text can vary between machines with different
                    // culture settings.
                    case Properties.USER_DATETIME1:
                        node_properties.Add(new NodeProperty(Properties.USER_DATETIME1, "User DateTime 1", NodePropertyTypes.DateTime));
                        break;

                    case Properties.USER_FIELD2:
                        node_properties.Add(new NodeProperty(Properties.USER_FIELD2, "User Field 2", NodePropertyTypes.String));
                        break;

                    case Properties.USER_NUMBER2:
                        node_properties.Add(new NodeProperty(Properties.USER_NUMBER2, "User Number 2", NodePropertyTypes.Number));
                        break;

                    case Properties.USER_DATETIME2:
                        node_properties.Add(new NodeProperty(Properties.USER_DATETIME2, "User DateTime 2", NodePropertyTypes.DateTime));
                        break;

                    case Properties.USER_FIELD3:
                        node_properties.Add(new NodeProperty(Properties.USER_FIELD3, "User Field 3", NodePropertyTypes.String));
                        break;

                    case Properties.USER_NUMBER3:
                        node_properties.Add(new NodeProperty(Properties.USER_NUMBER3, "User Number 3", NodePropertyTypes.Number));
                        break;

                    case Properties.USER_DATETIME3:
                        node_properties.Add(new NodeProperty(Properties.USER_DATETIME3, "User DateTime 3", NodePropertyTypes.DateTime));
                        break;

                    case Properties.USER_FIELD4:
                        node_properties.Add(new NodeProperty(Properties.USER_FIELD4, "User Field 4", NodePropertyTypes.String));
                        break;

                    case Properties.USER_NUMBER4:
                        node_properties.Add(new NodeProperty(Properties.USER_NUMBER4, "User Number 4", NodePropertyTypes.Number));
                        break;

                    case Properties.USER_DATETIME4:
                        node_properties.Add(new NodeProperty(Properties.USER_DATETIME4, "User DateTime 4", NodePropertyTypes.DateTime));
                        break;

                    case Properties.USER_FIELD5:
                        node_properties.Add(new NodeProperty(Properties.USER_FIELD5, "User Field 5", NodePropertyTypes.String));
                        break;

                    case Properties.USER_NUMBER5:
                        node_properties.Add(new NodeProperty(Properties.USER_NUMBER5, "User Number 5", NodePropertyTypes.Number));
                        break;

                    case Properties.USER_DATETIME5:
                        node_properties.Add(new NodeProperty(Properties.USER_DATETIME5, "User DateTime 5", NodePropertyTypes.DateTime));
                        break;

                    case Properties.USER_FIELD6:
                        node_properties.Add(new NodeProperty(Properties.USER_FIELD6, "User Field 6", NodePropertyTypes.String));
                        break;

                    case Properties.USER_NUMBER6:
                        node_properties.Add(new NodeProperty(Properties.USER_NUMBER6, "User Number 6", NodePropertyTypes.Number));
                        break;

                    case Properties.USER_DATETIME6:
                        node_properties.Add(new NodeProperty(Properties.USER_DATETIME6, "User DateTime 6", NodePropertyTypes.DateTime));
                        break;

                    case Properties.USER_FIELD7:
                        node_properties.Add(new NodeProperty(Properties.USER_FIELD7, "User Field 7", NodePropertyTypes.String));
                        break;

                    case Properties.USER_NUMBER7:
                        node_properties.Add(new NodeProperty(Properties.USER_NUMBER7, "User Number 7", NodePropertyTypes.Number));
                        break;

                    case Properties.USER_DATETIME7:
                        node_properties.Add(new NodeProperty(Properties.USER_DATETIME7, "User DateTime 7", NodePropertyTypes.DateTime));
                        break;

                    case Properties.USER_FIELD8:
                        node_properties.Add(new NodeProperty(Properties.USER_FIELD8, "User Field 8", NodePropertyTypes.String));
                        break;

                    case Properties.USER_NUMBER8:
                        node_properties.Add(new NodeProperty(Properties.USER_NUMBER8, "User Number 8", NodePropertyTypes.Number));
                        break;

                    case Properties.USER_DATETIME8:
                        node_properties.Add(new NodeProperty(Properties.USER_DATETIME8, "User DateTime 8", NodePropertyTypes.DateTime));
                        break;

                    case Properties.USER_FIELD9:
                        node_properties.Add(new NodeProperty(Properties.USER_FIELD9, "User Field 9", NodePropertyTypes.String));
                        break;

                    case Properties.USER_NUMBER9:
                        node_properties.Add(new NodeProperty(Properties.USER_NUMBER9, "User Number 9", NodePropertyTypes.Number));
                        break;

                    case Properties.USER_DATETIME9:
                        node_properties.Add(new NodeProperty(Properties.USER_DATETIME9, "User DateTime 9", NodePropertyTypes.DateTime));
                        break;

                    case Properties.USER_FIELD10:
                        node_properties.Add(new NodeProperty(Properties.USER_FIELD10, "User Field 10", NodePropertyTypes.String));
                        break;

                    case Properties.USER_NUMBER10:
                        node_properties.Add(new NodeProperty(Properties.USER_NUMBER10, "User Number 10", NodePropertyTypes.Number));
                        break;

                    case Properties.USER_DATETIME10:
                        node_properties.Add(new NodeProperty(Properties.USER_DATETIME10, "User DateTime 10", NodePropertyTypes.DateTime));
                        break;

                    // Last case. A key added to ALL with no case here is accepted by the filter
                    // above but produces no property.
                    case Properties.VAT_RATE_CODE_DEF:
                        node_properties.Add(new NodeProperty(Properties.VAT_RATE_CODE_DEF, "VAT Rate Code Def", NodePropertyTypes.String));
                        break;
                }
            }

            return node_properties;
        }

        /// <summary>
        /// Maps a property key to the record's value as a string. String members are returned as
        /// they are, null included. Numeric and date members go through string interpolation, which
        /// formats with the current culture and turns null into an empty string. For example, a
        /// StatementDay of 15 yields "15", while a null UserNumber1 yields "". An unknown key falls
        /// to the discard arm and returns null. The method is internal static, so it can be reached
        /// from elsewhere in the assembly without an instance.
        /// </summary>
        internal static string GetPropertyValue(IChartAccountDetails chart_item, string property_name)
        {
            // The arms are matched by constant string, so each key must equal a Properties
            // constant exactly, case included. Only the discard arm catches any other name.
            return property_name switch
            {
                Properties.ACCOUNT_NUMBER_INTERNAL => chart_item.AccountNumberInternal,
                Properties.ACCOUNT_TYPE => chart_item.AccountType,
                Properties.ADDRESS1 => chart_item.Address1,
                Properties.ADDRESS2 => chart_item.Address2,
                Properties.ADDRESS3 => chart_item.Address3,
                Properties.ADDRESS_CONCAT => chart_item.AddressConcat,
                Properties.BANK_ACCOUNT => chart_item.BankAccount,
                Properties.BANK_NAME => chart_item.BankName,
                Properties.BSB_CODE => chart_item.BsbCode,
                Properties.BUSINESS_REGISTER_NUMBER => chart_item.BusinessRegisterNumber,
                Properties.BUSINESS_REGISTER_NUMBER_2 => chart_item.BusinessRegisterNumber2,
                Properties.CERTIFICATE_NUMBER => chart_item.CertificateNumber,
                Properties.CHART_NAME => chart_item.ChartName,
                Properties.CHART_TYPE => chart_item.ChartType,
                Properties.CITY => chart_item.City,
                Properties.COUNTRY_CODE => chart_item.CountryCode,
                Properties.DEFAULT_ACCOUNT => chart_item.DefaultAccount,
                Properties.DEFAULT_LEDGER_CODE => chart_item.DefaultLedgerCode,
                Properties.DESCRIPTION => chart_item.Description,
                Properties.EFT_REFERENCE_CODE => chart_item.EftReferenceCode,
                Properties.EMAIL_ADDRESS => chart_item.EmailAddress,
                Properties.ENTRY_OPTION => chart_item.EntryOption,
                Properties.ENTRY_OPTION_CODE => chart_item.EntryOptionCode,
                Properties.PAY_ACCOUNT => chart_item.PayAccount,
                Properties.PAYMENT_METHOD_CODE => chart_item.PaymentMethodCode,
                Properties.POST_CODE => chart_item.PostCode,
                Properties.SELECTION_TYPE_1_CODE => chart_item.SelectionType1Code,
                Properties.SELECTION_TYPE_2_CODE => chart_item.SelectionType2Code,
                Properties.SELECTION_TYPE_3_CODE => chart_item.SelectionType3Code,
                Properties.SELECTION_TYPE_4_CODE => chart_item.SelectionType4Code,
                Properties.SELECTION_TYPE_5_CODE => chart_item.SelectionType5Code,
                Properties.SELECTION_TYPE_6_CODE => chart_item.SelectionType6Code,
                Properties.SELECTION_TYPE_7_CODE => chart_item.SelectionType7Code,
                Properties.SELECTION_TYPE_8_CODE => chart_item.SelectionType8Code,
                Properties.SELECTION_TYPE_9_CODE => chart_item.SelectionType9Code,
                Properties.SELECTION_TYPE_10_CODE => chart_item.SelectionType10Code,
                Properties.SELECTION_TYPE_11_CODE => chart_item.SelectionType11Code,
                Properties.SELECTION_TYPE_12_CODE => chart_item.SelectionType12Code,
                Properties.SELECTION_TYPE_13_CODE => chart_item.SelectionType13Code,
                Properties.SELECTION_TYPE_14_CODE => chart_item.SelectionType14Code,
                Properties.SELECTION_TYPE_15_CODE => chart_item.SelectionType15Code,
                Properties.SELECTION_TYPE_16_CODE => chart_item.SelectionType16Code,
                Properties.SELECTION_TYPE_17_CODE => chart_item.SelectionType17Code,
                Properties.SELECTION_TYPE_18_CODE => chart_item.SelectionType18Code,
                Properties.SELECTION_TYPE_19_CODE => chart_item.SelectionType19Code,
                Properties.SELECTION_TYPE_20_CODE => chart_item.SelectionType20Code,
                Properties.SELECTION_TYPE_21_CODE => chart_item.SelectionType21Code,
                Properties.SELECTION_TYPE_22_CODE => chart_item.SelectionType22Code,
                Properties.SELECTION_TYPE_23_CODE => chart_item.SelectionType23Code,
                Properties.SELECTION_TYPE_24_CODE => chart_item.SelectionType24Code,
                Properties.SELECTION_TYPE_25_CODE => chart_item.SelectionType25Code,
                Properties.SELECTION_TYPE_26_CODE => chart_item.SelectionType26Code,
                Properties.SELECTION_TYPE_27_CODE => chart_item.SelectionType27Code,
                Properties.SELECTION_TYPE_28_CODE => chart_item.SelectionType28Code,
                Properties.SELECTION_TYPE_29_CODE => chart_item.SelectionType29Code,
                Properties.SELECTION_TYPE_30_CODE => chart_item.SelectionType30Code,
                Properties.SELECTION_TYPE_31_CODE => chart_item.SelectionType31Code,
                Properties.SELECTION_TYPE_32_CODE => chart_item.SelectionType32Code,
                Properties.SELECTION_TYPE_33_CODE => chart_item.SelectionType33Code,
                Properties.SELECTION_TYPE_34_CODE => chart_item.SelectionType34Code,
                Properties.SELECTION_TYPE_35_CODE => chart_item.SelectionType35Code,
                Properties.SELECTION_TYPE_36_CODE => chart_item.SelectionType36Code,
                Properties.SELECTION_TYPE_37_CODE => chart_item.SelectionType37Code,
                Properties.SELECTION_TYPE_38_CODE => chart_item.SelectionType38Code,
                Properties.SELECTION_TYPE_39_CODE => chart_item.SelectionType39Code,
                Properties.SELECTION_TYPE_40_CODE => chart_item.SelectionType40Code,
                Properties.STATEMENT_DAY => $"{chart_item.StatementDay}",
                Properties.STATUS => chart_item.Status,
                Properties.TERMS_DAYS => $"{chart_item.TermsDays}",
                Properties.USER_FIELD1 => chart_item.UserField1,
                Properties.USER_NUMBER1 => $"{chart_item.UserNumber1}",
                Properties.USER_DATETIME1 => $"{chart_item.UserDateTime1}",
                Properties.USER_FIELD2 => chart_item.UserField2,
                Properties.USER_NUMBER2 => $"{chart_item.UserNumber2}",
                Properties.USER_DATETIME2 => $"{chart_item.UserDateTime2}",
                Properties.USER_FIELD3 => chart_item.UserField3,
                Properties.USER_NUMBER3 => $"{chart_item.UserNumber3}",
                Properties.USER_DATETIME3 => $"{chart_item.UserDateTime3}",
                Properties.USER_FIELD4 => chart_item.UserField4,
                Properties.USER_NUMBER4 => $"{chart_item.UserNumber4}",
                Properties.USER_DATETIME4 => $"{chart_item.UserDateTime4}",
                Properties.USER_FIELD5 => chart_item.UserField5,
                Properties.USER_NUMBER5 => $"{chart_item.UserNumber5}",
                Properties.USER_DATETIME5 => $"{chart_item.UserDateTime5}",
                Properties.USER_FIELD6 => chart_item.UserField6,
                Properties.USER_NUMBER6 => $"{chart_item.UserNumber6}",
                Properties.USER_DATETIME6 => $"{chart_item.UserDateTime6}",
                Properties.USER_FIELD7 => chart_item.UserField7,
                Properties.USER_NUMBER7 => $"{chart_item.UserNumber7}",
                Properties.USER_DATETIME7 => $"{chart_item.UserDateTime7}",
                Properties.USER_FIELD8 => chart_item.UserField8,
                Properties.USER_NUMBER8 => $"{chart_item.UserNumber8}",
                Properties.USER_DATETIME8 => $"{chart_item.UserDateTime8}",
                Properties.USER_FIELD9 => chart_item.UserField9,
                Properties.USER_NUMBER9 => $"{chart_item.UserNumber9}",
                Properties.USER_DATETIME9 => $"{chart_item.UserDateTime9}",
                Properties.USER_FIELD10 => chart_item.UserField10,
                Properties.USER_NUMBER10 => $"{chart_item.UserNumber10}",
                Properties.USER_DATETIME10 => $"{chart_item.UserDateTime10}",
                Properties.VAT_RATE_CODE_DEF => chart_item.VatRateCodeDef,
                _ => null,
            };
        }

        /// <summary>
        /// Holds one string key per IChartAccountDetails member, plus the ALL set that bounds which
        /// keys MakeSearchNodeProperties accepts. Each key comes from nameof, so renaming an
        /// interface member changes its key, and with it the property ids that callers pass as
        /// display fields and read from node property maps.
        /// </summary>
        private class Properties
        {
            /// <summary>
            /// nameof yields a compile-time constant, which is what lets these fields be used as
            /// case labels in the switch statement and switch expression above.
            /// </summary>
            public const string ACCOUNT_NUMBER_INTERNAL = nameof(IChartAccountDetails.AccountNumberInternal);
            public const string ACCOUNT_TYPE = nameof(IChartAccountDetails.AccountType);
            public const string ADDRESS1 = nameof(IChartAccountDetails.Address1);
            public const string ADDRESS2 = nameof(IChartAccountDetails.Address2);
            public const string ADDRESS3 = nameof(IChartAccountDetails.Address3);
            public const string ADDRESS_CONCAT = nameof(IChartAccountDetails.AddressConcat);
            public const string BANK_ACCOUNT = nameof(IChartAccountDetails.BankAccount);
            public const string BANK_NAME = nameof(IChartAccountDetails.BankName);
            public const string BSB_CODE = nameof(IChartAccountDetails.BsbCode);
            public const string BUSINESS_REGISTER_NUMBER = nameof(IChartAccountDetails.BusinessRegisterNumber);
            public const string BUSINESS_REGISTER_NUMBER_2 = nameof(IChartAccountDetails.BusinessRegisterNumber2);
            public const string CERTIFICATE_NUMBER = nameof(IChartAccountDetails.CertificateNumber);
            public const string CHART_NAME = nameof(IChartAccountDetails.ChartName);
            public const string CHART_TYPE = nameof(IChartAccountDetails.ChartType);
            public const string CITY = nameof(IChartAccountDetails.City);
            public const string COUNTRY_CODE = nameof(IChartAccountDetails.CountryCode);
            public const string DEFAULT_ACCOUNT = nameof(IChartAccountDetails.DefaultAccount);
            public const string DEFAULT_LEDGER_CODE = nameof(IChartAccountDetails.DefaultLedgerCode);
            public const string DESCRIPTION = nameof(IChartAccountDetails.Description);
            public const string EMAIL_ADDRESS = nameof(IChartAccountDetails.EmailAddress);
            public const string ENTRY_OPTION = nameof(IChartAccountDetails.EntryOption);
            public const string ENTRY_OPTION_CODE = nameof(IChartAccountDetails.EntryOptionCode);
            public const string POST_CODE = nameof(IChartAccountDetails.PostCode);
            public const string SELECTION_TYPE_1_CODE = nameof(IChartAccountDetails.SelectionType1Code);
            public const string SELECTION_TYPE_2_CODE = nameof(IChartAccountDetails.SelectionType2Code);
            public const string SELECTION_TYPE_3_CODE = nameof(IChartAccountDetails.SelectionType3Code);
            public const string SELECTION_TYPE_4_CODE = nameof(IChartAccountDetails.SelectionType4Code);
            public const string SELECTION_TYPE_5_CODE = nameof(IChartAccountDetails.SelectionType5Code);
            public const string SELECTION_TYPE_6_CODE = nameof(IChartAccountDetails.SelectionType6Code);
            public const string SELECTION_TYPE_7_CODE = nameof(IChartAccountDetails.SelectionType7Code);
            public const string SELECTION_TYPE_8_CODE = nameof(IChartAccountDetails.SelectionType8Code);
            public const string SELECTION_TYPE_9_CODE = nameof(IChartAccountDetails.SelectionType9Code);
            public const string SELECTION_TYPE_10_CODE = nameof(IChartAccountDetails.SelectionType10Code);
            public const string SELECTION_TYPE_11_CODE = nameof(IChartAccountDetails.SelectionType11Code);
            public const string SELECTION_TYPE_12_CODE = nameof(IChartAccountDetails.SelectionType12Code);
            public const string SELECTION_TYPE_13_CODE = nameof(IChartAccountDetails.SelectionType13Code);
            public const string SELECTION_TYPE_14_CODE = nameof(IChartAccountDetails.SelectionType14Code);
            public const string SELECTION_TYPE_15_CODE = nameof(IChartAccountDetails.SelectionType15Code);
            public const string SELECTION_TYPE_16_CODE = nameof(IChartAccountDetails.SelectionType16Code);
            public const string SELECTION_TYPE_17_CODE = nameof(IChartAccountDetails.SelectionType17Code);
            public const string SELECTION_TYPE_18_CODE = nameof(IChartAccountDetails.SelectionType18Code);
            public const string SELECTION_TYPE_19_CODE = nameof(IChartAccountDetails.SelectionType19Code);
            public const string SELECTION_TYPE_20_CODE = nameof(IChartAccountDetails.SelectionType20Code);
            public const string SELECTION_TYPE_21_CODE = nameof(IChartAccountDetails.SelectionType21Code);
            public const string SELECTION_TYPE_22_CODE = nameof(IChartAccountDetails.SelectionType22Code);
            public const string SELECTION_TYPE_23_CODE = nameof(IChartAccountDetails.SelectionType23Code);
            public const string SELECTION_TYPE_24_CODE = nameof(IChartAccountDetails.SelectionType24Code);
            public const string SELECTION_TYPE_25_CODE = nameof(IChartAccountDetails.SelectionType25Code);
            public const string SELECTION_TYPE_26_CODE = nameof(IChartAccountDetails.SelectionType26Code);
            public const string SELECTION_TYPE_27_CODE = nameof(IChartAccountDetails.SelectionType27Code);
            public const string SELECTION_TYPE_28_CODE = nameof(IChartAccountDetails.SelectionType28Code);
            public const string SELECTION_TYPE_29_CODE = nameof(IChartAccountDetails.SelectionType29Code);
            public const string SELECTION_TYPE_30_CODE = nameof(IChartAccountDetails.SelectionType30Code);
            public const string SELECTION_TYPE_31_CODE = nameof(IChartAccountDetails.SelectionType31Code);
            public const string SELECTION_TYPE_32_CODE = nameof(IChartAccountDetails.SelectionType32Code);
            public const string SELECTION_TYPE_33_CODE = nameof(IChartAccountDetails.SelectionType33Code);
            public const string SELECTION_TYPE_34_CODE = nameof(IChartAccountDetails.SelectionType34Code);
            public const string SELECTION_TYPE_35_CODE = nameof(IChartAccountDetails.SelectionType35Code);
            public const string SELECTION_TYPE_36_CODE = nameof(IChartAccountDetails.SelectionType36Code);
            public const string SELECTION_TYPE_37_CODE = nameof(IChartAccountDetails.SelectionType37Code);
            public const string SELECTION_TYPE_38_CODE = nameof(IChartAccountDetails.SelectionType38Code);
            public const string SELECTION_TYPE_39_CODE = nameof(IChartAccountDetails.SelectionType39Code);
            public const string SELECTION_TYPE_40_CODE = nameof(IChartAccountDetails.SelectionType40Code);
            /// <summary>
            /// The members whose values are formatted as text in GetPropertyValue begin here with
            /// StatementDay. Their keys are still plain member names like the rest.
            /// </summary>
            public const string STATEMENT_DAY = nameof(IChartAccountDetails.StatementDay);
            public const string STATUS = nameof(IChartAccountDetails.Status);
            public const string TERMS_DAYS = nameof(IChartAccountDetails.TermsDays);
            public const string USER_FIELD1 = nameof(IChartAccountDetails.UserField1);
            public const string USER_NUMBER1 = nameof(IChartAccountDetails.UserNumber1);
            public const string USER_DATETIME1 = nameof(IChartAccountDetails.UserDateTime1);
            public const string USER_FIELD2 = nameof(IChartAccountDetails.UserField2);
            public const string USER_NUMBER2 = nameof(IChartAccountDetails.UserNumber2);
            public const string USER_DATETIME2 = nameof(IChartAccountDetails.UserDateTime2);
            public const string USER_FIELD3 = nameof(IChartAccountDetails.UserField3);
            public const string USER_NUMBER3 = nameof(IChartAccountDetails.UserNumber3);
            public const string USER_DATETIME3 = nameof(IChartAccountDetails.UserDateTime3);
            public const string USER_FIELD4 = nameof(IChartAccountDetails.UserField4);
            public const string USER_NUMBER4 = nameof(IChartAccountDetails.UserNumber4);
            public const string USER_DATETIME4 = nameof(IChartAccountDetails.UserDateTime4);
            public const string USER_FIELD5 = nameof(IChartAccountDetails.UserField5);
            public const string USER_NUMBER5 = nameof(IChartAccountDetails.UserNumber5);
            public const string USER_DATETIME5 = nameof(IChartAccountDetails.UserDateTime5);
            public const string USER_FIELD6 = nameof(IChartAccountDetails.UserField6);
            public const string USER_NUMBER6 = nameof(IChartAccountDetails.UserNumber6);
            public const string USER_DATETIME6 = nameof(IChartAccountDetails.UserDateTime6);
            public const string USER_FIELD7 = nameof(IChartAccountDetails.UserField7);
            public const string USER_NUMBER7 = nameof(IChartAccountDetails.UserNumber7);
            public const string USER_DATETIME7 = nameof(IChartAccountDetails.UserDateTime7);
            public const string USER_FIELD8 = nameof(IChartAccountDetails.UserField8);
            public const string USER_NUMBER8 = nameof(IChartAccountDetails.UserNumber8);
            public const string USER_DATETIME8 = nameof(IChartAccountDetails.UserDateTime8);
            public const string USER_FIELD9 = nameof(IChartAccountDetails.UserField9);
            public const string USER_NUMBER9 = nameof(IChartAccountDetails.UserNumber9);
            public const string USER_DATETIME9 = nameof(IChartAccountDetails.UserDateTime9);
            public const string USER_FIELD10 = nameof(IChartAccountDetails.UserField10);
            public const string USER_NUMBER10 = nameof(IChartAccountDetails.UserNumber10);
            public const string USER_DATETIME10 = nameof(IChartAccountDetails.UserDateTime10);
            public const string VAT_RATE_CODE_DEF = nameof(IChartAccountDetails.VatRateCodeDef);

            /// <summary>
            /// These three keys sit apart from the block above but are in ALL and in both switches,
            /// so they behave like every other key.
            /// </summary>
            public const string EFT_REFERENCE_CODE = nameof(IChartAccountDetails.EftReferenceCode);
            public const string PAY_ACCOUNT = nameof(IChartAccountDetails.PayAccount);
            public const string PAYMENT_METHOD_CODE = nameof(IChartAccountDetails.PaymentMethodCode);

            /// <summary>
            /// Membership gate for display_fields and, when none are given, the full default set.
            /// It uses the default string comparer, which is ordinal and case-sensitive.
            /// Enumeration order is not guaranteed to follow the order written here. It is built
            /// once when Properties is first used and shared by every call.
            /// </summary>
            public static readonly HashSet<string> ALL = new()
            {
                ACCOUNT_NUMBER_INTERNAL,
                ACCOUNT_TYPE,
                ADDRESS1,
                ADDRESS2,
                ADDRESS3,
                ADDRESS_CONCAT,
                BANK_ACCOUNT,
                BANK_NAME,
                BSB_CODE,
                BUSINESS_REGISTER_NUMBER,
                BUSINESS_REGISTER_NUMBER_2,
                CERTIFICATE_NUMBER,
                CITY,
                CHART_NAME,
                CHART_TYPE,
                COUNTRY_CODE,
                DEFAULT_ACCOUNT,
                DEFAULT_LEDGER_CODE,
                DESCRIPTION,
                ENTRY_OPTION,
                ENTRY_OPTION_CODE,
                EFT_REFERENCE_CODE,
                EMAIL_ADDRESS,
                POST_CODE,
                SELECTION_TYPE_1_CODE,
                SELECTION_TYPE_2_CODE,
                SELECTION_TYPE_3_CODE,
                SELECTION_TYPE_4_CODE,
                SELECTION_TYPE_5_CODE,
                SELECTION_TYPE_6_CODE,
                SELECTION_TYPE_7_CODE,
                SELECTION_TYPE_8_CODE,
                SELECTION_TYPE_9_CODE,
                SELECTION_TYPE_10_CODE,
                SELECTION_TYPE_11_CODE,
                SELECTION_TYPE_12_CODE,
                SELECTION_TYPE_13_CODE,
                SELECTION_TYPE_14_CODE,
                SELECTION_TYPE_15_CODE,
                SELECTION_TYPE_16_CODE,
                SELECTION_TYPE_17_CODE,
                SELECTION_TYPE_18_CODE,
                SELECTION_TYPE_19_CODE,
                SELECTION_TYPE_20_CODE,
                SELECTION_TYPE_21_CODE,
                SELECTION_TYPE_22_CODE,
                SELECTION_TYPE_23_CODE,
                SELECTION_TYPE_24_CODE,
                SELECTION_TYPE_25_CODE,
                SELECTION_TYPE_26_CODE,
                SELECTION_TYPE_27_CODE,
                SELECTION_TYPE_28_CODE,
                SELECTION_TYPE_29_CODE,
                SELECTION_TYPE_30_CODE,
                SELECTION_TYPE_31_CODE,
                SELECTION_TYPE_32_CODE,
                SELECTION_TYPE_33_CODE,
                SELECTION_TYPE_34_CODE,
                SELECTION_TYPE_35_CODE,
                SELECTION_TYPE_36_CODE,
                SELECTION_TYPE_37_CODE,
                SELECTION_TYPE_38_CODE,
                SELECTION_TYPE_39_CODE,
                SELECTION_TYPE_40_CODE,
                STATEMENT_DAY,
                STATUS,
                TERMS_DAYS,
                USER_FIELD1,
                USER_NUMBER1,
                USER_DATETIME1,
                USER_FIELD2,
                USER_NUMBER2,
                USER_DATETIME2,
                USER_FIELD3,
                USER_NUMBER3,
                USER_DATETIME3,
                USER_FIELD4,
                USER_NUMBER4,
                USER_DATETIME4,
                USER_FIELD5,
                USER_NUMBER5,
                USER_DATETIME5,
                USER_FIELD6,
                USER_NUMBER6,
                USER_DATETIME6,
                USER_FIELD7,
                USER_NUMBER7,
                USER_DATETIME7,
                USER_FIELD8,
                USER_NUMBER8,
                USER_DATETIME8,
                USER_FIELD9,
                USER_NUMBER9,
                USER_DATETIME9,
                USER_FIELD10,
                USER_NUMBER10,
                USER_DATETIME10,
                VAT_RATE_CODE_DEF,
                PAY_ACCOUNT,
                PAYMENT_METHOD_CODE
            };
        }
    }
}
