namespace PriraTor.Connectors.NetDocuments.ApiClients.Models
{
    /// <summary>
    /// The OData options of a collection request ($filter, $select, $orderby, $skip, $top); unset
    /// options are left out of the request.
    /// </summary>
    public sealed record ODataQuery
    {
        public string Filter { get; init; }

        public string Select { get; init; }

        public string OrderBy { get; init; }

        public int? Skip { get; init; }

        public int? Top { get; init; }
    }
}
