/*
 * Runs searches against a name-and-address register. A static table of property mappings gives
 * each record field an identifier, a display label, a value type, a function that turns a record
 * into a string, and a flag saying whether the field can be queried. GetSearchTypesAsync
 * advertises one search type whose fields come from the queryable mappings. SearchNodesAsync
 * passes an OData filter, ordering and paging to a register client, then turns each returned
 * record into a search node whose values are read through the same table. The table is the only
 * shared state and is not changed after static initialisation, so the two methods can be called in
 * any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using PriraTor.TalviTra.WebApi;
using PriraTor.TalviTra.WebApi.NameRegister;
using PriraTor.Connectors.TalviTra.OData;
using PriraTor.WebApps.Connectors.Sdk;
using PriraTor.WebApps.Connectors.Sdk.Actions;
using PriraTor.WebApps.Connectors.Sdk.Actions.Search;
using Microsoft.Extensions.Logging;

namespace PriraTor.Connectors.TalviTra.Actions;

/// <summary>
/// Has no instance fields. Each call works only from the static mapping table and its own
/// arguments, so one instance can serve repeated searches.
/// </summary>
internal sealed class SearchNameAddressRegister : ISearchHandler
{
    /// <summary>
    /// Each entry pairs an identifier with a label, a type and a getter that reads the value from a
    /// NameAddressData record. The table drives both the advertised search fields and the values
    /// put on each result node. Getters return an empty string instead of null when a nullable
    /// value is missing. A record with no primary address gives an empty string for every
    /// PrimaryAddress/ entry, because the null-conditional chain short-circuits. Dates are written
    /// as year-month-day with quoted literal hyphens. Identifiers must stay distinct, because two
    /// dictionaries are keyed on them and ToDictionary throws on a duplicate key. Only FullName is
    /// marked not queryable.
    /// </summary>
    private static readonly IReadOnlyList<PropertyMapping> _nodeProperties =
    [
        new PropertyMapping(
            "FormatName1",
            "Format Name 1",
            NodePropertyTypes.String,
            x => x.FormatName1,
            true),
        new PropertyMapping(
            "FormatName2",
            "Format Name 2",
            NodePropertyTypes.String,
            x => x.FormatName2,
            true),
        new PropertyMapping("Active", "Active", NodePropertyTypes.String, x => x.Active),
        new PropertyMapping(
            "AddressId",
            "Address Id",
            NodePropertyTypes.Integer,
            x => x.AddressId?.ToString() ?? string.Empty),
        new PropertyMapping("AlphaSortKey", "Alpha Sort Key", NodePropertyTypes.String, x => x.AlphaSortKey),
        new PropertyMapping("AlternateName", "Alternative Name", NodePropertyTypes.String, x => x.AlternateName),
        new PropertyMapping(
            "AlternateNameType",
            "Alternative Name Type",
            NodePropertyTypes.String,
            x => x.AlternateNameType),
        new PropertyMapping(
            "BusinessExtension",
            "Business Extension",
            NodePropertyTypes.String,
            x => x.BusinessExtension),
        new PropertyMapping(
            "BusinessMobilePhone",
            "Business Mobile Phone",
            NodePropertyTypes.String,
            x => x.BusinessMobilePhone),
        new PropertyMapping("BusinessPhone", "Business Phone", NodePropertyTypes.String, x => x.BusinessPhone),
        new PropertyMapping(
            "CareOfNameId",
            "Care-Of Name ID",
            NodePropertyTypes.Integer,
            x => x.CareOfNameId?.ToString() ?? string.Empty),
        new PropertyMapping(
            "CommunicationsPhone",
            "Communications Phone",
            NodePropertyTypes.String,
            x => x.CommunicationsPhone),
        new PropertyMapping(
            "DateOfBirth",
            "Date Of Birth",
            NodePropertyTypes.DateTime,
            x => x.DateOfBirth?.ToString("yyyy'-'MM'-'dd") ?? string.Empty),
        new PropertyMapping(
            "DateOfDeath",
            "Date Of Death",
            NodePropertyTypes.DateTime,
            x => x.DateOfDeath?.ToString("yyyy'-'MM'-'dd") ?? string.Empty),
        new PropertyMapping(
            "DocumentExchangeNumber",
            "Document Exchange Number",
            NodePropertyTypes.String,
            x => x.DocumentExchangeNumber),
        new PropertyMapping("EmailAddress", "Email Address", NodePropertyTypes.String, x => x.EmailAddress),
        new PropertyMapping(
            "FamiliarName",
            "Familiar Name",
            NodePropertyTypes.String,
            x => x.FamiliarName),
        new PropertyMapping(
            "FamilyName",
            "Family Name",
            NodePropertyTypes.String,
            x => x.FamilyName),
        new PropertyMapping(
            "FaxPhone",
            "Fax Phone",
            NodePropertyTypes.String,
            x => x.FaxPhone),
        new PropertyMapping(
            "FormatAddress1",
            "Format Address 1",
            NodePropertyTypes.String,
            x => x.FormatAddress1,
            true),
        new PropertyMapping(
            "FormatAddress2",
            "Format Address 2",
            NodePropertyTypes.String,
            x => x.FormatAddress2,
            true),
        new PropertyMapping(
            "FormatAddress3",
            "Format Address 3",
            NodePropertyTypes.String,
            x => x.FormatAddress3,
            true),
        new PropertyMapping(
            "FormatAddress4",
            "Format Address 4",
            NodePropertyTypes.String,
            x => x.FormatAddress4,
            true),
        new PropertyMapping(
            "FormatAddress5",
            "Format Address 5",
            NodePropertyTypes.String,
            x => x.FormatAddress5,
            true),
        new PropertyMapping("FullName", "Full Name", NodePropertyTypes.String, x => x.FullName.Name, false),
        new PropertyMapping("Gender", "Gender", NodePropertyTypes.String, x => x.Gender),
        new PropertyMapping("GivenName1", "Given Name 1", NodePropertyTypes.String, x => x.GivenName1),
        new PropertyMapping("GivenName2", "Given Name 2", NodePropertyTypes.String, x => x.GivenName2),
        new PropertyMapping(
            "GstRegisteredOrganisationNumber",
            "GST Registered Organisation Number",
            NodePropertyTypes.String,
            x => x.GstRegisteredOrganisationNumber),
        new PropertyMapping("HomePhone1", "Home Phone 1", NodePropertyTypes.String, x => x.HomePhone1),
        new PropertyMapping("HomePhone2", "Home Phone 2", NodePropertyTypes.String, x => x.HomePhone2),
        new PropertyMapping("HomeWebPage", "Home Web Page", NodePropertyTypes.String, x => x.HomeWebPage),
        new PropertyMapping("Id", "Id", NodePropertyTypes.Integer, x => x.Id?.ToString() ?? string.Empty),
        new PropertyMapping("Initials", "Initials", NodePropertyTypes.String, x => x.Initials),
        new PropertyMapping(
            "IsOrganisation",
            "Is Organisation.",
            NodePropertyTypes.Boolean,
            x => x.IsOrganisation?.ToString() ?? string.Empty),
        new PropertyMapping(
            "MaritalStatus",
            "Marital Status",
            NodePropertyTypes.String,
            x => x.MaritalStatus),
        new PropertyMapping(
            "MobilePhone",
            "Mobile Phone",
            NodePropertyTypes.String,
            x => x.MobilePhone),
        new PropertyMapping(
            "NonGstRegisteredOrganisationNumber",
            "Non-GST Registered Organisation Number",
            NodePropertyTypes.String,
            x => x.NonGstRegisteredOrganisationNumber),
        new PropertyMapping(
            "OrganisationName",
            "Organisation Name",
            NodePropertyTypes.String,
            x => x.OrganisationName),
        new PropertyMapping(
            "PensionerNumber",
            "Pensioner Number",
            NodePropertyTypes.String,
            x => x.PensionerNumber),
        new PropertyMapping(
            "PensionerType",
            "Pensioner Type",
            NodePropertyTypes.String,
            x => x.PensionerType?.ToString() ?? string.Empty),
        new PropertyMapping(
            "PrivacyGroupAddress",
            "Privacy Group Address",
            NodePropertyTypes.String,
            x => x.PrivacyGroupAddress),
        new PropertyMapping(
            "PrivacyGroupBirth",
            "Privacy Group Birth",
            NodePropertyTypes.String,
            x => x.PrivacyGroupBirth),
        new PropertyMapping(
            "PrivacyGroupEmail",
            "Privacy Group Email",
            NodePropertyTypes.String,
            x => x.PrivacyGroupEmail),
        new PropertyMapping(
            "PrivacyGroupName",
            "Privacy Group Name",
            NodePropertyTypes.String,
            x => x.PrivacyGroupName),
        new PropertyMapping(
            "PrivacyGroupPhone",
            "Privacy Group Phone",
            NodePropertyTypes.String,
            x => x.PrivacyGroupPhone),
        new PropertyMapping(
            "SeniorityFlag",
            "Seniority Flag",
            NodePropertyTypes.String,
            x => x.SeniorityFlag),
        new PropertyMapping("Title", "Title", NodePropertyTypes.String, x => x.Title),
        new PropertyMapping(
            "PrimaryAddress/Addressable",
            "Primary Address - Addressable",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.Addressable ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/AddressQualifier",
            "Primary Address - Address Qualifier",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.AddressQualifier ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/AddressType",
            "Primary Address - Address Type",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.AddressType ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/Barcode",
            "Primary Address - Barcode",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.Barcode ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/BlockId",
            "Primary Address - Block Id",
            NodePropertyTypes.Integer,
            x => x.PrimaryAddress?.BlockId.ToString() ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/BuildingName",
            "Primary Address - Building Name",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.BuildingName ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/Country",
            "Primary Address - Country",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.Country ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/DeliveryPointId",
            "Primary Address - Delivery Point Id",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.DeliveryPointId ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/EndHouseAlpha",
            "Primary Address - End House Alpha",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.EndHouseAlpha ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/EndHouseNumber",
            "Primary Address - End House Number",
            NodePropertyTypes.Integer,
            x => x.PrimaryAddress?.EndHouseNumber.ToString() ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/EndHousePrefix",
            "Primary Address - End House Prefix",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.EndHousePrefix ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/EndUnitAlpha",
            "Primary Address - End Unit Alpha",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.EndUnitAlpha ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/EndUnitNumber",
            "Primary Address - End Unit Number",
            NodePropertyTypes.Integer,
            x => x.PrimaryAddress?.EndUnitNumber.ToString() ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/EndUnitPrefix",
            "Primary Address - End Unit Prefix",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.EndUnitPrefix ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/FormattedAddress1",
            "Primary Address - Formatted Address 1",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.FormattedAddress1 ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/FormattedAddress2",
            "Primary Address - Formatted Address 2",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.FormattedAddress2 ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/FormattedAddress3",
            "Primary Address - Formatted Address 3",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.FormattedAddress3 ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/FormattedAddress4",
            "Primary Address - Formatted Address 4",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.FormattedAddress4 ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/FormattedAddress5",
            "Primary Address - Formatted Address 5",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.FormattedAddress5 ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/FormattedAddress6",
            "Primary Address - Formatted Address 6",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.FormattedAddress6 ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/FullFormattedAddress",
            "Primary Address - Full Formatted Address",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.FullFormattedAddress ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/HouseAlpha",
            "Primary Address - House Alpha",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.HouseAlpha ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/HouseNumber",
            "Primary Address - House Number",
            NodePropertyTypes.Integer,
            x => x.PrimaryAddress?.HouseNumber.ToString() ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/HousePrefix",
            "Primary Address - House Prefix",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.HousePrefix ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/Id",
            "Primary Address - Id",
            NodePropertyTypes.Integer,
            x => x.PrimaryAddress?.Id.ToString() ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/LevelNumber",
            "Primary Address - Level Number",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.LevelNumber ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/LevelType",
            "Primary Address - Level Type",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.LevelType ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/LocalityName",
            "Primary Address - Locality Name",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.LocalityName ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/PostalDeliveryNumber",
            "Primary Address - Postal Delivery Number",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.PostalDeliveryNumber ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/PostalDeliveryType",
            "Primary Address - Postal Delivery Type",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.PostalDeliveryType ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/Postcode",
            "Primary Address - Postcode",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.Postcode ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/PostTown",
            "Primary Address - Post Town",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.PostTown ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/StateName",
            "Primary Address - State Name",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.StateName ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/StreetId",
            "Primary Address - Street Id",
            NodePropertyTypes.Integer,
            x => x.PrimaryAddress?.StreetId.ToString() ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/StreetName",
            "Primary Address - Street Name",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.StreetName ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/StreetSuffixType",
            "Primary Address - Street Suffix Type",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.StreetSuffixType ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/StreetType",
            "Primary Address - Street Type",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.StreetType ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/SuburbName",
            "Primary Address - Suburb Name",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.SuburbName ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/UnitAlpha",
            "Primary Address - Unit Alpha",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.UnitAlpha ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/UnitNumber",
            "Primary Address - Unit Number",
            NodePropertyTypes.Integer,
            x => x.PrimaryAddress?.UnitNumber.ToString() ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/UnitPrefix",
            "Primary Address - Unit Prefix",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.UnitPrefix ?? string.Empty),
        new PropertyMapping(
            "PrimaryAddress/UnitType",
            "Primary Address - Unit Type",
            NodePropertyTypes.String,
            x => x.PrimaryAddress?.UnitType ?? string.Empty),
    ];

    /// <summary>
    /// This is rebuilt on every read. It filters the table to queryable entries, which drops
    /// FullName, then builds a new dictionary keyed by Id and turns each entry into a NodeProperty.
    /// Code that needs it more than once should read it into a local first, as SearchNodesAsync
    /// does.
    /// </summary>
    public IReadOnlyDictionary<string, NodeProperty> NodeProperties =>
        _nodeProperties.Where(x => x.IsQueryable).ToDictionary(x => x.Id, x => x.ToNodeProperty());

    /// <summary>
    /// Builds the result from the static table alone and wraps it in a task that is already
    /// complete. No I/O is done and the cancellation token is never checked. The returned list
    /// always holds exactly one search type.
    /// </summary>
    public Task<GetSearchTypesResult> GetSearchTypesAsync(
        IContext context,
        AuthorityClientFactory clientFactory,
        ISettings searchSettings,
        CancellationToken cancellationToken)
    {
        // There is one search type, with a fixed id and label. The fields built below are added to
        // its Fields collection.
        var searchType = new SearchType(
            id: "NameAddress",
            displayName: "Name Address");

        // Each queryable mapping becomes one search field with the same id and label.
        // SearchFieldOperators picks the allowed operators from the mapping's declared type, so
        // Integer, DateTime and Boolean mappings get the operators for their own type, not the
        // string ones. Changing a mapping's type therefore changes which operators are offered.
        // The Select is lazy and only runs when AddRange enumerates it.
        var searchFields = NodeProperties.Values.Select(x => new SearchField(
            x.Id,
            x.DisplayName,
            SearchFieldOperators.FromNodePropertyType(x.Type)));

        // AddRange enumerates the lazy projection above, so the search fields are created at this
        // point.
        searchType.Fields.AddRange(searchFields);

        // The single search type is returned in a one-element collection expression with a Success
        // status.
        return Task.FromResult(new GetSearchTypesResult(StatusCodes.Success, [searchType]));
    }

    /// <summary>
    /// The caller's OData filter, ordering and paging are passed on unchanged, so checking their
    /// content is left to the register service. On success the result pairs the queryable property
    /// definitions with one node per returned record. A null response or a non-zero status is
    /// turned into an Error result, and no nodes are built in that case.
    /// </summary>
    public async Task<SearchNodesResult> SearchNodesAsync(
        IContext context,
        AuthorityClientFactory clientFactory,
        SearchSettings settings,
        ODataQuery odataQuery,
        CancellationToken cancellationToken)
    {
        // The message is logged at information level and holds no query details.
        context.Logger.LogInformation("Searching name address register");

        // Because of the using declaration, the client is disposed when the method returns. This
        // happens after the awaited call finishes, on both the error path and the success path.
        using var client = clientFactory.Create<NameRegisterClient>();

        // The four query options go to the client exactly as they arrive in the ODataQuery.
        // ConfigureAwait(false) lets the rest of the method resume without the captured
        // synchronization context; nothing after this point needs one.
        var response = await client.GetNameAddressAsync(
            odataQuery.Filter,
            odataQuery.OrderBy,
            odataQuery.Top,
            odataQuery.Skip,
            cancellationToken).ConfigureAwait(false);

        // Check if the query was successful, if not return the errors.
        if (response?.Status is not 0)
        {
            // The `is not 0` pattern is true for a null response and for any non-zero status, so
            // both end here. For example, status 0 carries on, while status 3 or a null response
            // returns Error. If the response or its Errors list is null, the single fallback
            // message "Query error" is returned. Past this branch, the compiler's flow analysis
            // treats response as non-null.
            return new SearchNodesResult(
                StatusCodes.Error,
                response?.Errors ?? ["Query error"]);
        }

        // Read once into a list so that NodeProperties, which rebuilds its dictionary on every
        // access, is evaluated a single time. The list holds only queryable mappings, so FullName
        // is not among the property definitions returned to the caller.
        var properties = NodeProperties.Values.ToList();
        // Each record becomes a leaf node that is neither a container nor has children. The node
        // Id comes from string interpolation, so a null record Id becomes an empty string.
        // Property values are built from the whole mapping table, not just the queryable entries,
        // so each node also carries a FullName value that the returned property list leaves out. A
        // null Result makes nodes null, which is replaced below. ToArray runs every getter here,
        // once per record per mapping.
        var nodes = response.Result?.Select(x => new SearchNode
        {
            Id = $"{x.Id}",
            IsContainer = false,
            Name = x.FullName.Name,
            HasChildren = false,
            Properties = _nodeProperties.ToDictionary(
                p => p.Id,
                p => p.ValueGetter(x)),
        }).ToArray();

        // The node collection is never null: when the response has no Result, an empty array is
        // sent, so callers can enumerate it without a null check.
        return new SearchNodesResult(
            StatusCodes.Success,
            properties,
            nodes ?? []);
    }

    /// <summary>
    /// Id is both the dictionary key for node values and the search field id. ValueGetter turns one
    /// record field into the string stored on a node. IsQueryable defaults to true. When it is
    /// false, the entry is left out of NodeProperties and the search fields but still supplies a
    /// value on every node.
    /// </summary>
    private sealed record PropertyMapping(
        string Id,
        string DisplayName,
        NodePropertyTypes Type,
        Func<NameAddressData, string> ValueGetter,
        bool IsQueryable = true)
    {
        /// <summary>
        /// Copies only Id, DisplayName and Type. The getter and the queryable flag stay inside this
        /// handler.
        /// </summary>
        public NodeProperty ToNodeProperty() => new(
            Id,
            DisplayName,
            Type);
    }
}
